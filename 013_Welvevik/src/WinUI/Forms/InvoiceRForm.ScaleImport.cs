/*
 * Turns sales records read from four scale sources into rows on the invoice grid of InvoiceRForm.
 * Each method walks its source's items in order and resolves each item to a Product_AnbarDATA
 * through the m_ProductDA, m_ProductCodeDA, m_Pro_UOMDA and m_Product_AnbarDA lookups. It then
 * converts the scale amount to a quantity, works out a sell price from the invoice customer's
 * settings, reconciles that price with the one the scale reported, and passes the result to
 * insertProductIntoGridview. All four read my_InvoiceDATA.theCustomer, so it must be set before
 * any of them runs. SelectActiveRowAndColumn runs once after the loop, and only when no item
 * stopped the import.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Imports SADR_DetailDATA lines, matching each one to a product by its PluNo. The first
        /// unresolved PluNo or missing stock record shows a message and returns. By then, earlier
        /// items have already been passed to insertProductIntoGridview, later ones are skipped, and
        /// SelectActiveRowAndColumn is not called. An empty list inserts nothing and goes straight
        /// to SelectActiveRowAndColumn.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {

            // Both starting instances are overwritten by the lookups on each pass before they are
            // read.
            Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();


            for (int i = 0; i < salesList.Count; i++)
            {
                // The scale's PLU number is the only key used here; a null result stops the import
                // at this item with a message naming that number.
                theProductData = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (theProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                // The stock record is looked up by the product's own AnbarId and ProductId, so the
                // product needs a row for that AnbarId or the warning below ends the import.
                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);

                if (my_Product_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Quantity comes from Weight when the product's WeightUnit is 0 and from QTY for
                // any other WeightUnit. The value is used as the scale sent it, without the
                // division by 1000 that the other sources apply.
                decimal number = 0;
                if (my_Product_AnbarDATA.TheProduct.WeightUnit == 0)//کالای وزنی
                {
                    number = salesList[i].Weight;
                }
                else
                {
                    number = salesList[i].QTY;
                }

                // The first matching rule sets the price. A customer SellTypeId other than 1 takes
                // the product's price for that sell type. Otherwise the price is a positive
                // SalePriceWithDiscount when IsSaleWithDiscount is set, then PurchasePrice when
                // the customer has PriceByLastKharid, then SalePrice. Example: SellTypeId 1,
                // IsSaleWithDiscount true and SalePriceWithDiscount 0 skips the discount rule and
                // ends on PurchasePrice or SalePrice.
                decimal sellPrice = 0;
                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)//صورتحساب فروشنده تیپ فروش فعال دارد
                {
                    sellPrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                    // A zero sell-type price only raises a notice; the item continues with price 0
                    // instead of stopping the import.
                    if (sellPrice == 0)
                    {
                        XtraMessageBox.Show(this
                            , "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود"

                            );
                    }
                }
                else if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                }
                else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                }
                else
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.SalePrice;
                }




                // DifPriceWithLSG only decides whether a price mismatch is shown to the user. In
                // both branches, SetPriceFromLSGScale alone picks the price when the scale's
                // Uprice differs from sellPrice, and an equal price keeps sellPrice.
                bool val = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");
                decimal newPrice = 0;
                if (val == false)
                {
                    if (salesList[i].Uprice != sellPrice)
                    {
                        // The setting is read again for each mismatching item rather than once per
                        // import. Example: sellPrice 12000 and Uprice 12500 give 12500 when the
                        // setting is true and 12000 when it is false.
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            newPrice = salesList[i].Uprice;
                        }
                        else
                        {
                            newPrice = sellPrice;
                        }

                    }
                    else
                    {
                        newPrice = sellPrice;
                    }

                }
                else
                {
                    if (salesList[i].Uprice != sellPrice)
                    {
                        // The warning shows the product name and both prices formatted by
                        // FixedMyNumber, and the user must dismiss it before the loop continues;
                        // the price choice that follows matches the silent branch.
                        XtraMessageBox.Show(this
                            , "کاربر گرامی : " + "\n\n" + "قیمت کالای " + "\n" + my_Product_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" + "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(sellPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(salesList[i].Uprice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " "
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            newPrice = salesList[i].Uprice;
                        }
                        else
                        {
                            newPrice = sellPrice;
                        }
                    }
                    else
                    {
                        newPrice = sellPrice;
                    }
                }




                // Passes the resolved stock record, its UOMId and ProductCode, the quantity as the
                // seventh argument and the reconciled price as the eleventh; the remaining literal
                // arguments are identical in all four import methods.
                insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, number, false, 0, true, newPrice, 0);


            }

            // Reached only when the whole list was inserted, since every failure inside the loop
            // returns first.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports DibalScaleSalesDATA records. Records whose Type is 'T' or whose ItemCode is 0
        /// are skipped without a message. The ItemCode is padded to a code string and tried in turn
        /// as a product code, as an entry in m_ProductCodeDA, and as a unit code in m_Pro_UOMDA.
        /// The scale price does not come from the sales record; it comes from the
        /// DibalScaleItemsDATA stored under the same ItemCode.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {

            Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();
            Pro_UOMDATA theUomData = new Pro_UOMDATA();


            // The loop body is the single if statement below, so skipped records add no row and
            // raise no message.
            for (int i = 0; i < myList.Count; i++)
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    string code = myList[i].ItemCode.ToString();
                    if (code.Length == 0)
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                    // Codes shorter than five characters are left-padded with zeros to five:
                    // ItemCode 42 becomes "00042" and 7 becomes "00007". Codes of five or more
                    // characters pass through unchanged, so every lookup below sees at least five
                    // characters.
                    switch (code.Length)
                    {
                        case 1:
                            code = "0000" + code;
                            break;
                        case 2:
                            code = "000" + code;
                            break;
                        case 3:
                            code = "00" + code;
                            break;

                        case 4:
                            code = "0" + code;
                            break;
                    }



                    // Lookups run in this order: product code, then m_ProductCodeDA, where a
                    // record with ProductId 0 counts as missing, then m_Pro_UOMDA with the same
                    // code. The import stops with a warning only when all three miss.
                    theProductData = m_ProductDA.GetSimpleByCode(code);
                    if (theProductData == null)
                    {
                        ProductCodeDATA productCodeData = m_ProductCodeDA.GetByCode(code);
                        if (productCodeData == null || productCodeData.ProductId == 0)
                        {
                            theUomData = m_Pro_UOMDA.GetByCode(code);

                            if (theUomData == null || theUomData.Pro_UOMId == 0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // A unit-code match carries only a ProductId, so the AnbarId is
                            // fetched from the product before the stock record is loaded.
                            int anbarId = m_ProductDA.GetAnbarIdByProductId(theUomData.ProductId);
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, theUomData.ProductId);
                        }
                        else
                        {
                            // For a match through m_ProductCodeDA, the padded code overwrites
                            // TheProduct.ProductCode on the loaded record, and
                            // insertProductIntoGridview receives that value. The other two paths
                            // keep the product's stored code.
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productCodeData.AnbarId, productCodeData.ProductId);
                            if (my_Product_AnbarDATA != null)
                                my_Product_AnbarDATA.TheProduct.ProductCode = code;
                        }
                    }
                    else
                    {
                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                    }

                    // A null stock record from any of the three lookup paths ends up here.
                    if (my_Product_AnbarDATA == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // With ItemType 0, Amount is divided by 1000, so 1250 becomes 1.25; any other
                    // ItemType uses Amount unchanged as the quantity.
                    decimal weight = 0;
                    var val = myList[i].Amount;
                    if (myList[i].ItemType == 0)
                    {
                        weight = Convert.ToDecimal(val) / 1000;
                    }
                    else
                    {
                        weight = Convert.ToDecimal(val);
                    }

                    #region --------------------------------------------قیمت کالا بر اساس تیپ فروشنده ----------------------------
                    // The price rules match the other imports: sell type when SellTypeId is not 1,
                    // then the discount price, then PurchasePrice, then SalePrice.
                    decimal sellPrice = 0;

                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)//صورتحساب فروشنده تیپ فروش فعال دارد
                    {
                        sellPrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                        if (sellPrice == 0)
                        {
                            XtraMessageBox.Show(this
                                , "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");

                        }
                    }
                    else if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                    {
                        sellPrice = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        sellPrice = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        sellPrice = my_Product_AnbarDATA.TheProduct.SalePrice;
                    }
                    #endregion

                    // As with the LSG import, DifPriceWithDibal decides only whether a mismatch is
                    // shown; SetPriceFromDibalScale decides which price is used.
                    bool val2 = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
                    decimal newPrice = 0;
                    if (val2 == false)
                    {
                        // The scale's price comes from the DibalScaleItemsDATA stored under the
                        // raw ItemCode, not under the padded string.
                        DibalScaleItemsDATA theItemData = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);
                        if (theItemData != null)
                        {
                            // sellPrice is cast to int before the comparison, which drops its
                            // fraction: a sellPrice of 15000.75 against a stored Price of 15000
                            // counts as equal, and the item keeps 15000.75.
                            if (theItemData.Price != (int)sellPrice)
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                {
                                    newPrice = theItemData.Price;
                                }
                                else
                                {
                                    newPrice = sellPrice;
                                }
                            }
                            else
                            {
                                newPrice = sellPrice;
                            }
                        }
                        else
                        {
                            newPrice = sellPrice;
                            // A missing item record stops the import at this item, in both
                            // branches, after earlier records have already been inserted.
                            XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                            return;
                        }
                    }
                    else
                    {
                        // Same as the branch above, except that a mismatch is first shown to the
                        // user, naming the item by Name1 from the scale record instead of the
                        // product name.
                        DibalScaleItemsDATA theItemData = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);
                        if (theItemData != null)
                        {
                            if (theItemData.Price != (int)sellPrice)
                            {
                                XtraMessageBox.Show(this
                                    , "کاربر گرامی : " + "\n\n" + "قیمت کالای " + "\n" + theItemData.Name1 + "\nدر کامپیوتر و ترازو برابر نمی باشد" + "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(sellPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(theItemData.Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " "
                                    , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                {
                                    newPrice = theItemData.Price;
                                }
                                else
                                {
                                    newPrice = sellPrice;
                                }
                            }
                            else
                            {
                                newPrice = sellPrice;
                            }
                        }
                        else
                        {
                            newPrice = sellPrice;
                            XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                            return;
                        }
                    }


                    // Same insert call as the other sources, with the quantity derived from Amount
                    // and the reconciled price.
                    insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, weight, false, 0, true, newPrice, 0);
                }

            // Reached only if no record caused an early return; skipped records do not prevent it.
            SelectActiveRowAndColumn();
        }


        /// <summary>
        /// Imports the TheReceiptDetail lines of one ReceiptHeaderDATA. A positive Product_id is a
        /// PLU number, looked up as in the LSG import. A Product_id of -1 maps to a fallback stock
        /// record whose id is kept in software settings, with one setting for Unit 'W' and another
        /// for Unit 'Q'. Zero or any other negative id stops the import.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {

            Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();


            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int PLUNO = mylist.TheReceiptDetail[i].Product_id;
                if (PLUNO > 0)
                {

                    // Same PLU path as the LSG import: the product by PLU, then its stock record
                    // by AnbarId and ProductId.
                    theProductData = m_ProductDA.GetProductByPLUNO(PLUNO);
                    if (theProductData == null)
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + PLUNO.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }

                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);

                    if (my_Product_AnbarDATA == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else if (PLUNO == -1)
                {
                    if (mylist.TheReceiptDetail[i].Unit == 'W')//وزنی
                    {
                        // A GetIdByName result of 0 or less counts as not configured and stops the
                        // import. A configured id with no matching stock record gives a separate
                        // message.
                        int my_AnbarId_productId = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                        if (my_AnbarId_productId > 0)
                        {
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_AnbarId_productId);
                            if (my_Product_AnbarDATA == null)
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
                    else if (mylist.TheReceiptDetail[i].Unit == 'Q')//تعدادی
                    {
                        // Same handling as the 'W' case, using the setting for Unit 'Q'.
                        int my_AnbarId_productId = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                        if (my_AnbarId_productId > 0)
                        {
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_AnbarId_productId);
                            if (my_Product_AnbarDATA == null)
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
                        // A -1 line whose Unit is neither 'W' nor 'Q' cannot be mapped to a
                        // fallback record.
                        XtraMessageBox.Show(this, "نوع کالا ( وزنی یا تعدادی ) در دیتابیس مشخص نشده است");
                        return;
                    }

                }
                else
                {
                    // Product_id 0, or any value below -1, lands here.
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }

                // Unit 'W' quantities are divided by 1000, so a Weight_quantity of 750 becomes
                // 0.75. Every other Unit, including 'Q', uses the value unchanged. The value
                // passes through its string form before Convert.ToDecimal.
                decimal weight = 0;
                if (mylist.TheReceiptDetail[i].Unit == 'W')
                {
                    weight = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString()) / 1000;
                }
                else
                {
                    weight = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString());
                }

                #region --------------------------------------------قیمت کالا بر اساس تیپ فروشنده ----------------------------
                decimal sellPrice = 0;

                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)//صورتحساب فروشنده تیپ فروش فعال دارد
                {
                    sellPrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                    if (sellPrice == 0)
                    {
                        XtraMessageBox.Show(this
                            , "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود"

                            );
                    }
                }
                else if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                }
                else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                }
                else
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.SalePrice;
                }




                // The line's Price is cast to decimal and compared exactly with sellPrice, with no
                // int truncation as in the DIBAL import. SetPriceFromRadinScale picks the price on
                // a mismatch, and DifPriceWithRadin only controls the warning.
                bool val2 = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
                decimal newPrice = 0;
                if (val2 == false)
                {
                    if ((decimal)mylist.TheReceiptDetail[i].Price != sellPrice)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                        {
                            newPrice = (decimal)mylist.TheReceiptDetail[i].Price;
                        }
                        else
                        {
                            newPrice = sellPrice;
                        }
                    }
                    else
                    {
                        newPrice = sellPrice;
                    }

                }
                else
                {
                    if ((decimal)mylist.TheReceiptDetail[i].Price != sellPrice)
                    {
                        // The warning names the product and shows both prices through
                        // FixedMyNumber before the price choice.
                        XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "قیمت کالای " + "\n" + my_Product_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" + "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(sellPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[i].Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " "
                                          , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                        {
                            newPrice = (decimal)mylist.TheReceiptDetail[i].Price;
                        }
                        else
                        {
                            newPrice = sellPrice;
                        }
                    }
                    else
                    {
                        newPrice = sellPrice;
                    }
                }
                #endregion

                // Fallback lines use the fallback record's UOMId and ProductCode, so all -1 lines
                // with the same Unit share one product.
                insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, weight, false, 0, true, newPrice, 0);



            }

            // Called once, after every line has been inserted.
            SelectActiveRowAndColumn();
        }


        /// <summary>
        /// Imports the TheMizanNetDetail lines of one MizanNetTotalDATA. Every line is matched by
        /// PluNo, with no fallback product and no skipping. The first unknown PLU or missing stock
        /// record stops the import, with earlier lines already inserted.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {

            Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();


            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                int PLUNO = mylist.TheMizanNetDetail[i].PluNo;

                theProductData = m_ProductDA.GetProductByPLUNO(PLUNO);
                if (theProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + PLUNO.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);

                if (my_Product_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                decimal weight = 0;
                // The quantity source depends on the line, not the product: a positive Weight is
                // divided by 1000 (2350 becomes 2.35), and a Weight of 0 or less switches to QTY
                // unchanged.
                if (mylist.TheMizanNetDetail[i].Weight > 0)
                {
                    weight = Convert.ToDecimal(mylist.TheMizanNetDetail[i].Weight.ToString()) / 1000;
                }
                else
                {
                    weight = Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY.ToString());
                }

                #region --------------------------------------------قیمت کالا بر اساس تیپ فروشنده ----------------------------
                // The price rules match the other imports and apply in the same order.
                decimal sellPrice = 0;

                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)//صورتحساب فروشنده تیپ فروش فعال دارد
                {
                    sellPrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                    if (sellPrice == 0)
                    {
                        XtraMessageBox.Show(this
                            , "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود"

                            );
                    }
                }
                else if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                }
                else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                }
                else
                {
                    sellPrice = my_Product_AnbarDATA.TheProduct.SalePrice;
                }




                // DifPriceWithDIGI controls only the mismatch warning; SetPriceFromDigiScale
                // decides whether Uprice or sellPrice is used when they differ.
                bool val2 = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");
                decimal newPrice = 0;
                if (val2 == false)
                {
                    // Uprice is cast to decimal and compared exactly with sellPrice.
                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != sellPrice)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {
                            newPrice = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        }
                        else
                        {
                            newPrice = sellPrice;
                        }

                    }
                    else
                    {
                        newPrice = sellPrice;
                    }

                }
                else
                {
                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != sellPrice)
                    {
                        XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "قیمت کالای " + "\n" + my_Product_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" + "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(sellPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMizanNetDetail[i].Uprice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " "
                                          , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {
                            newPrice = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        }
                        else
                        {
                            newPrice = sellPrice;
                        }
                    }
                    else
                    {
                        newPrice = sellPrice;
                    }
                }
                #endregion

                // Same insert call as the other imports, with this line's quantity and reconciled
                // price.
                insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, weight, false, 0, true, newPrice, 0);



            }

            // Reached only if every line resolved.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Releases the components container only when disposing is true and the container exists,
        /// then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
