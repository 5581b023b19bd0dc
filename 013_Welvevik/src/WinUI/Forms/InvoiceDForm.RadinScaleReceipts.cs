/*
 * Turns receipts read from a Radin scale into rows of the invoice grid, with one method for the
 * MKII invoice header shape and one for the receipt header shape. Each method walks the receipt's
 * detail lines in order. For each line it resolves the stock item, either by PLU number or, for
 * the special PLU codes, by an id kept in software settings. It then converts the scale amount
 * into a quantity and works out a unit price from the customer's sell type and the product's
 * stored prices, reconciled with the scale's own price under two settings, and passes the result
 * to insertProductIntoGridview. Any lookup failure shows a message and returns at once, so lines
 * added before the failure stay in the grid and later lines are never read.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Processes TheMKIIInvoiceDetailList, where PLU 88888 and 99999 select the
        /// setting-configured items and the numeric Unit field (87 or 81) decides both which of
        /// those items is used and how Amount is scaled.
        /// </summary>
        private void InsertProductsInGridXFromRadinMKIIRecieption(int gridView1FocusedRowHandle, Welvevik.MODEL.DATA.RadinScale_MKIIInvoiceHeaderDATA mylist)
        {
            // Declared outside the loop, so each iteration overwrites it. The null checks after
            // every lookup keep a previous line's item from being reused.
            Welvevik.MODEL.DATA.Product_AnbarDATA mycode = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData theProductData = new Welvevik.MODEL.DATA.ProductData();
            for (int i = 0; i < mylist.TheMKIIInvoiceDetailList.Count; i++)
            {
                int pluID = mylist.TheMKIIInvoiceDetailList[i].PluId;
                // A null result is not fatal by itself: the two special PLU codes are expected to
                // have no product and are handled below, while any other PLU without a product
                // ends the import.
                theProductData = m_ProductDA.GetProductByPLUNO(pluID);
                if (theProductData == null)
                {
                    if (pluID == 88888 || pluID == 99999)
                    {
                        // Unit 87 selects the item id stored under the weight-named setting, and
                        // unit 81 selects the one under the count-named setting. Any other unit on
                        // a special PLU stops the import with an error.
                        if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                        {
                            // GetIdByName yields the configured id; a value of zero or less is
                            // treated as "not configured", and a positive id that matches no
                            // record is reported separately below.
                            var motefargheW = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                            if (motefargheW > 0)
                            {
                                mycode = m_Product_AnbarDA.GetByIdByDapper(motefargheW);
                                if (mycode == null)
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
                            var motefargheT = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                            if (motefargheT > 0)
                            {
                                mycode = m_Product_AnbarDA.GetByIdByDapper(motefargheT);
                                if (mycode == null)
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
                        XtraMessageBox.Show(this, "شماره حافظه " + pluID.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                }
                else
                {
                    // Normal products are resolved to their stock record through the AnbarId and
                    // ProductId of the PLU match.
                    mycode = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                }
                // Only the lookup on the normal-product path can still be null here, because every
                // special-PLU failure has already returned.
                if (mycode == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Unit 87 amounts are divided by 1000 and unit 81 amounts are used as is. For any
                // other unit the product's WeightUnit decides: 0 divides by 1000, anything else
                // keeps the raw amount. Example: Amount 1250 with unit 87 gives a quantity of
                // 1.25, while 1250 with unit 81 gives 1250.
                decimal theQty = default(decimal);
                if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                {
                    // Amount goes through its string form before conversion to decimal, so the
                    // division by 1000 is done in decimal arithmetic rather than on the original
                    // numeric type.
                    theQty = System.Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                }
                else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)
                {
                    theQty = System.Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }
                else if (mycode.TheProduct.WeightUnit == 0)
                {
                    theQty = System.Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / Convert.ToDecimal(1000);
                }
                else
                {
                    theQty = System.Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }
                decimal Fee = default(decimal);
                decimal thefee = default(decimal);
                // Special PLU lines take the scale's UnitPrice directly and skip all customer and
                // product pricing, because the setting-configured item has no price of its own to
                // compare against.
                if (pluID == 88888 || pluID == 99999)
                {
                    thefee = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                    // When RadinScaleMotefareghePriceZarbdar10 is set, the scale price is
                    // multiplied by 10. For example, a UnitPrice of 4500 becomes 45000.
                    if (RadinScaleMotefareghePriceZarbdar10)
                    {
                        thefee *= 10;
                    }
                }
                else
                {
                    // A customer whose SellTypeId is not 1 is priced from the per-product
                    // sell-type table. A missing row or a stored price of 0 both give a fee of 0,
                    // and the user is warned that the line will be recorded at that price.
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA thepro_selltype = m_Pro_SellTypeDA.GetByProductId_SellTypeId(mycode.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (thepro_selltype != null)
                        {
                            Fee = thepro_selltype.Price;
                            if (Fee == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            Fee = default(decimal);

                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        // For sell type 1, the discounted sale price wins only when the product is
                        // flagged for discount and that price is above zero. Otherwise the
                        // customer's PriceByLastKharid flag chooses between purchase price and
                        // sale price.
                        if (mycode.TheProduct.IsSaleWithDiscount && mycode.TheProduct.SalePriceWithDiscount > 0)
                        {
                            Fee = mycode.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                Fee = mycode.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                Fee = mycode.TheProduct.SalePrice;
                            }
                        }
                    }

                    // The two settings combine as follows. DifPriceWithRadin only controls whether
                    // a mismatch is shown to the user. SetPriceFromRadinScale decides which price
                    // is kept on a mismatch. When both prices agree, the computed Fee is used
                    // either way.
                    if (!m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin"))
                    {
                        // Example: Fee 5000 and scale price 5500 keep 5500 if
                        // SetPriceFromRadinScale is true and 5000 if it is false. Equal prices
                        // always keep Fee.
                        if ((decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice != Fee)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                thefee = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                            }
                            else
                            {
                                thefee = Fee;
                            }
                        }
                        else
                        {
                            thefee = Fee;
                        }
                    }
                    else
                    {
                        if ((decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice != Fee)
                        {
                            // The warning lists the product name and both prices, formatted by
                            // FixedMyNumber, before the same SetPriceFromRadinScale choice is
                            // applied.
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + mycode.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                                "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(Fee.ToString()) +
                                "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMKIIInvoiceDetailList[i].UnitPrice.ToString()) +
                                "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                thefee = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                            }
                            else
                            {
                                thefee = Fee;
                            }
                        }
                        else
                        {
                            thefee = Fee;
                        }
                    }
                }

                // Each resolved line becomes a grid row built from the stock item, its unit of
                // measure and product code, the converted quantity and the chosen price. The row
                // is added only after every lookup for that line has succeeded.
                insertProductIntoGridview(mycode, mycode.TheProduct.UOMId, 1, mycode.TheProduct.ProductCode, true, true, theQty, false, 0, true, thefee, 0L);
                // Re-selects the active grid cell after each inserted row, and once more after the
                // loop, which is skipped when a line fails and the method returns early.
                this.SelectActiveRowAndColumn();
            }
            this.SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Processes TheReceiptDetail, where the sign of Product_id chooses the path: positive is a
        /// PLU number, -1 is the setting-configured item, and 0 or any other negative value stops
        /// the import. The character Unit field 'W' or 'Q' plays the role the numeric unit plays in
        /// the MKII method.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, Welvevik.MODEL.DATA.ReceiptHeaderDATA mylist)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA mycode = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData theProductData = new Welvevik.MODEL.DATA.ProductData();
            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int pluID = mylist.TheReceiptDetail[i].Product_id;

                // Both the PLU match and its stock record must exist, otherwise the user is told
                // and the import stops.
                if (pluID > 0)// حالت کالای عادی
                {
                    theProductData = m_ProductDA.GetProductByPLUNO(pluID);
                    if (theProductData == null)
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + pluID.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                    mycode = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                    if (mycode == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else if (pluID == -1)//حالت کالای متفرقه
                {
                    // 'W' reads the weight-named setting id and 'Q' the count-named one. A
                    // positive id that matches no record and a missing setting (zero or less) each
                    // get their own message.
                    if (mylist.TheReceiptDetail[i].Unit == 'W')
                    {
                        var motefargheW = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                        if (motefargheW > 0)
                        {
                            mycode = m_Product_AnbarDA.GetByIdByDapper(motefargheW);
                            if (mycode == null)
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
                    else if (mylist.TheReceiptDetail[i].Unit == 'Q')
                    {
                        var motefargheT = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                        if (motefargheT > 0)
                        {
                            mycode = m_Product_AnbarDA.GetByIdByDapper(motefargheT);
                            if (mycode == null)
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
                        // For -1 lines, any Unit other than 'W' or 'Q' ends the import before a
                        // quantity is computed.
                        XtraMessageBox.Show(this, "نوع کالا ( وزنی یا تعدادی ) در دیتابیس مشخص نشده است");
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }
                decimal theQty = default(decimal);
                // Only 'W' divides Weight_quantity by 1000. Every other unit, including units on
                // positive PLU lines, uses the raw value. Example: a Weight_quantity of 750 with
                // 'W' gives 0.75, and with 'Q' gives 750.
                if (mylist.TheReceiptDetail[i].Unit == 'W')
                {
                    theQty = System.Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString()) / 1000;
                }
                else
                {
                    theQty = System.Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString());
                }
                decimal Fee = default(decimal);
                decimal thefee = default(decimal);

                // Normal lines get the same pricing as the MKII method, with the receipt's Price
                // field standing in for UnitPrice in the comparison with the computed Fee.
                if (pluID != -1)// فقط برای کالای غیر متفرقه
                {
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA thepro_selltype = m_Pro_SellTypeDA.GetByProductId_SellTypeId(mycode.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (thepro_selltype != null)
                        {
                            Fee = thepro_selltype.Price;
                            if (Fee == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            Fee = default(decimal);

                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        if (mycode.TheProduct.IsSaleWithDiscount && mycode.TheProduct.SalePriceWithDiscount > 0)
                        {
                            Fee = mycode.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                Fee = mycode.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                Fee = mycode.TheProduct.SalePrice;
                            }
                        }
                    }

                    if (!m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin"))
                    {
                        if ((decimal)mylist.TheReceiptDetail[i].Price != Fee)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                thefee = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                thefee = Fee;
                            }
                        }
                        else
                        {
                            thefee = Fee;
                        }
                    }
                    else
                    {
                        // On a mismatch the user sees the product name with both prices before
                        // SetPriceFromRadinScale decides which price is kept.
                        if ((decimal)mylist.TheReceiptDetail[i].Price != Fee)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nقیمت کالای \n" + mycode.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                                "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(Fee.ToString()) +
                                "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[i].Price.ToString()) +
                                "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                thefee = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                thefee = Fee;
                            }
                        }
                        else
                        {
                            thefee = Fee;
                        }
                    }
                }
                else
                {
                    // -1 lines take the scale price, multiplied by 10 when
                    // RadinScaleMotefareghePriceZarbdar10 is set, the same as the special PLU
                    // lines in the MKII method.
                    thefee = (decimal)mylist.TheReceiptDetail[i].Price;
                    if (RadinScaleMotefareghePriceZarbdar10)
                    {
                        thefee *= 10;
                    }
                }
                insertProductIntoGridview(mycode, mycode.TheProduct.UOMId, 1, mycode.TheProduct.ProductCode, true, true, theQty, false, 0, true, thefee, 0L);
            }
            // Unlike the MKII method, the active row and column are selected only once, after
            // every line has been inserted, and not when a line fails and the method returns
            // early.
            this.SelectActiveRowAndColumn();
        }

    }
}
