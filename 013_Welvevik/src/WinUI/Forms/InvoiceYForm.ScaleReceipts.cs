/*
 * Turns sales records read from several kinds of shop scale into lines of this form's invoice
 * grid. Most methods walk their scale's records in order, resolve each record to a warehouse
 * product row, work out its quantity and price, and hand these to insertProductIntoGridview. The
 * row is found by memory number, by padded item code, or through product ids kept in settings. The
 * offline Radin method instead reads one barcode whose total price sits at a configured position.
 * Settings read through m_SoftwareSettingDA choose product ids, barcode positions and whether the
 * scale's price is used. The first record that cannot be resolved shows a message and returns, so
 * later records are not added and earlier ones are not removed here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each sale is looked up by memory number and then by its warehouse row, and goes into the
        /// grid. The first failure shows a message and ends the loop.
        /// </summary>
        void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {

            Product_AnbarDATA myProduct_Anbar = new Product_AnbarDATA();
            ProductData myProduct = new ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {
                // The product found here supplies both the AnbarId and the ProductId used for the
                // warehouse-row lookup that follows.
                myProduct = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (myProduct == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " +
                                                salesList[i].PluNo.ToString() +
                                                " در کامپیوتر یافت نشد");
                    return;
                }

                // The grid takes the warehouse row, not the product. Its TheProduct gives the
                // unit-of-measure id and product code passed on, and its WeightUnit decides
                // between the record's Weight and QTY.
                myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                if (myProduct_Anbar == null)
                {
                    XtraMessageBox.Show(this,
                            "کد یافت نشد",
                            "اخطار",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(myProduct_Anbar, myProduct_Anbar.TheProduct.UOMId, 1, myProduct_Anbar.TheProduct.ProductCode, true, true,
                                            myProduct_Anbar.TheProduct.WeightUnit == 0 ? salesList[i].Weight : salesList[i].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[i].Uprice, null);
            }
            // Runs once after all records, and is not reached when a record fails.
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Imports Dibal scale sales. Each record's numeric item code is padded and matched against
        /// three code tables, and its Amount becomes the quantity.
        /// </summary>
        void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {

            Product_AnbarDATA myProduct_Anbar = new Product_AnbarDATA();

            ProductData myProduct = new ProductData();
            Pro_UOMDATA myPro_UOM = new Pro_UOMDATA();
            for (int i = 0; i < myList.Count; i++)
            {
                // Records of Type 'T' and records with item code 0 are skipped silently, with no
                // message and no grid line. Every other record must resolve or the import stops.
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    string myStr = myList[i].ItemCode.ToString();
                    if (myStr.Length == 0)
                    {
                        XtraMessageBox.Show(this,
                                            "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }

                    int myLenn = myStr.Length;




                    // Codes shorter than five digits are left-padded with zeros to five, so item
                    // code 42 becomes 00042 and 7 becomes 00007. Codes of five or more digits fall
                    // through the switch unchanged.
                    switch (myLenn)
                    {
                        case 1:
                            myStr = "0000" + myStr;
                            break;
                        case 2:
                            myStr = "000" + myStr;

                            break;
                        case 3:
                            myStr = "00" + myStr;

                            break;
                        case 4:
                            myStr = "0" + myStr;

                            break;
                    }
                    // The padded code is tried first as a main product code, then as an alternate
                    // code in the ProductCode table, then as a unit-of-measure code in Pro_UOM.
                    // The first table that matches decides the warehouse row.
                    myProduct = m_ProductDA.GetSimpleByCode(myStr);

                    if (myProduct == null)
                    {
                        ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(myStr);
                        // A ProductCode record with ProductId 0 counts as no match, the same as
                        // null, so the search moves on to the Pro_UOM codes.
                        if (myProductCode == null || myProductCode.ProductId == 0)
                        {
                            myPro_UOM = m_Pro_UOMDA.GetByCode(myStr);
                            // A Pro_UOM record with id 0 is treated as not found, which ends the
                            // import with the warning.
                            if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                            {
                                XtraMessageBox.Show(this,
                                        "کد یافت نشد",
                                        "اخطار",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Warning,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                // A Pro_UOM match carries only a ProductId, so the warehouse id is
                                // fetched from the product before the warehouse row is read.
                                int AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, myPro_UOM.ProductId);
                            }
                        }
                        else
                        {
                            myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                            // The matched code overwrites the product code on the loaded row, so
                            // the grid line receives the alternate code that was read rather than
                            // the main one. Only this branch does so.
                            if (myProduct_Anbar != null)
                                myProduct_Anbar.TheProduct.ProductCode = myStr;
                        }
                    }
                    else
                    {
                        myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                    }

                    // One check covers all three branches: if the chosen lookup returned no
                    // warehouse row, the import ends here.
                    if (myProduct_Anbar == null)
                    {
                        XtraMessageBox.Show(this,
                                "کد یافت نشد",
                                "اخطار",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                    // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                    insertProductIntoGridview(myProduct_Anbar, myProduct_Anbar.TheProduct.UOMId, 1, myProduct_Anbar.TheProduct.ProductCode, true, true,
                                                myList[i].ItemType == 0 ? Convert.ToDecimal(myList[i].Amount) / 1000 : Convert.ToDecimal(myList[i].Amount), false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[i].UnitPrice, null);
                }
            }
            // Reached only when every record was skipped or inserted.
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Adds one grid line from a Radin offline barcode. The barcode carries a total price at a
        /// position set in the software settings.
        /// </summary>
        void InsertToGridxFromRADINOffline(string myProductcode)
        {
            // Both settings are stored as ids and read with GetIdByName. The start index is
            // one-based, hence the minus one when slicing.
            int defStartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
            int defLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");

            // Barcodes shorter than 23 characters are rejected before slicing. A longer barcode
            // can still fail if the configured start and length run past its end, which the catch
            // below handles.
            if (myProductcode.Length < 23)
            {
                XtraMessageBox.Show(this, "طول ارقام بارکد مناسب نیست");
                return;
            }
            decimal TotolPrice = 0;
            try
            {
                // With start index 10 and length 8, Substring(9, 8) takes characters 10 to 17, and
                // a digit run such as 00045000 converts to 45000.
                TotolPrice = Convert.ToDecimal(myProductcode.Substring(defStartIndex - 1, defLength));

            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message);
                return;
            }


            Product_AnbarDATA myProduct_Anbar = new Product_AnbarDATA();
            // The offline barcode carries only a total price, so every such barcode goes into the
            // grid as the one product named by this setting.
            int myId = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
            if (myId > 0)
            {
                myProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(myId);
            }
            // When the setting is zero or less, no lookup runs and the fresh object is tested as
            // it is. A failed lookup is caught by the null test.
            if (myProduct_Anbar == null || myProduct_Anbar.AnbarId == 0)
            {
                XtraMessageBox.Show(this,
                                    "کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
                return;
            }

            // Quantity 1 with the barcode total as the price makes the line equal the barcode
            // amount; for example, 45000 gives one unit at 45000. The argument before the price is
            // passed as true here, where the SADR, Dibal and Digi methods pass a setting instead.
            insertProductIntoGridview(myProduct_Anbar,
                                        myProduct_Anbar.TheProduct.UOMId,
                                        1,
                                        myProduct_Anbar.TheProduct.ProductCode,
                                        true,
                                        true,
                                        1,
                                        false,
                                        0,
                                        true,
                                        TotolPrice,
                                        null);

            SelectActiveRowAndColumn();

        }
        /// <summary>
        /// Imports one Radin MKII invoice. Each detail is resolved by its PluId, and 88888 and
        /// 99999 are handled through the weighted or counted product ids in settings when no
        /// product has that number. Each line is then given a quantity and a price worked out here
        /// before insertion.
        /// </summary>
        void InsertProductsInGridXFromRadinMKIIRecieption(int gridView1FocusedRowHandle, RadinScale_MKIIInvoiceHeaderDATA mylist)
        {
            Product_AnbarDATA myProduct_Anbar = new Product_AnbarDATA();
            ProductData myProduct = new ProductData();
            for (int i = 0; i < mylist.TheMKIIInvoiceDetailList.Count; i++)
            {

                int pluIds = mylist.TheMKIIInvoiceDetailList[i].PluId;
                // The product lookup runs first even for 88888 and 99999. If a product carries one
                // of these numbers, it is used directly and those settings are not read.
                myProduct = m_ProductDA.GetProductByPLUNO(pluIds);

                if (myProduct == null)
                {
                    if (pluIds == 88888 || pluIds == 99999)
                    {
                        // Unit 'W' picks the weighted setting and 'Q' the counted one. Any other
                        // unit on these numbers stops the import with a generic error.
                        if (mylist.TheMKIIInvoiceDetailList[i].Unit == 'W')
                        {
                            int RADINWazniProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                            // A setting of zero or less means none is configured and stops with
                            // its own message. This is kept apart from a configured id that finds
                            // no row.
                            if (RADINWazniProduct_AnbarIdMotefareghe > 0)
                            {
                                myProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(RADINWazniProduct_AnbarIdMotefareghe);
                                if (myProduct_Anbar == null)
                                {
                                    XtraMessageBox.Show(this,
                                                        "کالای متفرقه وزنی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this,
                                                    "کالای متفرقه وزنی در تنطیمات نرم افزار مشخص نشده است");
                                return;

                            }

                        }

                        else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 'Q')
                        {
                            // Same two outcomes as the weighted case, with the counted product's
                            // setting and messages.
                            int RADINTedadiProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                            if (RADINTedadiProduct_AnbarIdMotefareghe > 0)
                            {
                                myProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(RADINTedadiProduct_AnbarIdMotefareghe);
                                if (myProduct_Anbar == null)
                                {
                                    XtraMessageBox.Show(this,
                                                        "کالای متفرقه تعدادی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this,
                                                    "کالای متفرقه تعدادی در تنطیمات نرم افزار مشخص نشده است");
                                return;

                            }

                        }
                        else
                        {
                            XtraMessageBox.Show(this,
                                                "خطای ناشناخته");
                            return;
                        }
                    }
                    else
                    {
                        // Any other number that matches no product stops the import.
                        XtraMessageBox.Show(this,
                                            "شماره حافظه " +
                                                mylist.TheMKIIInvoiceDetailList[i].PluId.ToString() +
                                                " در کامپیوتر یافت نشد");
                        return;
                    }

                }
                else
                {
                    // A found product, including one numbered 88888 or 99999, takes its warehouse
                    // row from its own AnbarId and ProductId.
                    myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                }

                if (myProduct_Anbar == null)
                {
                    XtraMessageBox.Show(this,
                                "کد یافت نشد",
                                "اخطار",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;

                }

                // Amount is converted through its string form. Unit W divides by 1000, so 1250
                // gives 1.25, and Q keeps 1250. Any other unit falls back on the product's
                // WeightUnit, where 0 divides as for W.
                decimal myTotal;

                if (mylist.TheMKIIInvoiceDetailList[i].Unit == 'W')
                {
                    myTotal = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                }
                else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 'Q')
                {
                    myTotal = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }
                else
                {
                    if (myProduct_Anbar.TheProduct.WeightUnit == 0)
                    {
                        myTotal = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                    }
                    else
                    {
                        myTotal = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                    }
                }

                // myproductPrice is the price computed on this computer and compared with the
                // scale. inPrice is what goes into the grid.
                decimal myproductPrice = 0;
                decimal inPrice = 0;
                // The test is on the number, not on how the row was found. A found product
                // numbered 88888 or 99999 still takes the scale's price below, while every other
                // number is priced from the customer and the product.
                if (pluIds != 88888 && pluIds != 99999)
                {
                    // Customers with a sell type other than 1 get the price stored for that
                    // product and sell type. A zero price only shows a warning, and the line is
                    // still added at zero. For sell type 1 the discount price wins when it is
                    // enabled and above zero; otherwise the purchase price applies if the
                    // customer's PriceByLastKharid is set, else the sale price.
                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        myproductPrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_Anbar.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                        if (myproductPrice == 0)
                            XtraMessageBox.Show(this,
                                                "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");



                    }
                    else if (myProduct_Anbar.TheProduct.IsSaleWithDiscount && myProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                    {
                        myproductPrice = myProduct_Anbar.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                            myproductPrice = myProduct_Anbar.TheProduct.PurchasePrice;
                        else
                            myproductPrice = myProduct_Anbar.TheProduct.SalePrice;
                    }


                    // Both branches choose the same way. On a mismatch the scale's UnitPrice is
                    // used if SetPriceFromRadinScale is set, otherwise the computed price; when
                    // the prices are equal, the computed price is used. DifPriceWithRadin only
                    // adds the warning on a mismatch. For example, computed 52000 and scale 50000
                    // give 50000 with the setting on and 52000 with it off.
                    if (!m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin"))
                    {
                        if (mylist.TheMKIIInvoiceDetailList[i].UnitPrice != myproductPrice)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                inPrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                            }
                            else
                            {
                                inPrice = myproductPrice;
                            }
                        }
                        else
                        {
                            inPrice = myproductPrice;
                        }
                    }

                    else
                    {
                        if (mylist.TheMKIIInvoiceDetailList[i].UnitPrice != myproductPrice)
                        {
                            XtraMessageBox.Show(this,
                                        "کاربر گرامی : \n\nقیمت کالای \n" +
                                            myProduct_Anbar.TheProduct.ProductName +
                                            "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                                            "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(myproductPrice.ToString()) +
                                            "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMKIIInvoiceDetailList[i].UnitPrice.ToString()) +
                                            "\nلطفا این مورد را به مدیریت اطلاع دهید", " ",
                                         System.Windows.Forms.MessageBoxButtons.OK,
                                         System.Windows.Forms.MessageBoxIcon.Warning,
                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                inPrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                            }
                            else
                            {
                                inPrice = myproductPrice;
                            }
                        }
                        else
                        {
                            inPrice = myproductPrice;
                        }

                    }
                }
                else
                {
                    // These lines take the scale's unit price. With
                    // RadinScaleMotefareghePriceZarbdar10 set it is multiplied by ten, so 4500
                    // becomes 45000.
                    inPrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                    if (RadinScaleMotefareghePriceZarbdar10)
                        inPrice = inPrice * 10;
                }

                // The argument before the price is always true here, and the price passed is the
                // one chosen above.
                insertProductIntoGridview(myProduct_Anbar,
                                            myProduct_Anbar.TheProduct.UOMId,
                                            1,
                                            myProduct_Anbar.TheProduct.ProductCode,
                                            true,
                                            true,
                                            myTotal,
                                            false,
                                            0,
                                            true,
                                            inPrice,
                                             null);

                // Selection runs after each inserted line as well as once at the end, so it stays
                // current even if a later detail stops the import.
                SelectActiveRowAndColumn();


            }

            SelectActiveRowAndColumn();

        }

        /// <summary>
        /// Imports a Radin receipt. A Product_id above zero is a memory number to look up, and -1
        /// marks a line resolved through the weighted or counted product ids in settings. Zero or
        /// any other negative value stops the import.
        /// </summary>
        void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            Product_AnbarDATA myProduct_Anbar = new Product_AnbarDATA();
            ProductData myProduct = new ProductData();
            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {

                int pluIds = mylist.TheReceiptDetail[i].Product_id;
                if (pluIds > 0)
                {
                    myProduct = m_ProductDA.GetProductByPLUNO(pluIds);
                    if (myProduct == null)
                    {
                        XtraMessageBox.Show(this,
                                            "شماره حافظه " +
                                                mylist.TheReceiptDetail[i].Product_id.ToString() +
                                                " در کامپیوتر یافت نشد");
                        return;
                    }
                    // The warehouse row comes from the found product's AnbarId and ProductId, as
                    // in the other memory-number imports.
                    myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                    if (myProduct_Anbar == null)
                    {
                        XtraMessageBox.Show(this,
                                    "کد یافت نشد",
                                    "اخطار",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Warning,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;

                    }
                }
                else if (pluIds == -1)
                {
                    // For -1 lines the unit must be 'W' or 'Q'. Any other unit shows its own
                    // message and stops.
                    if (mylist.TheReceiptDetail[i].Unit == 'W')
                    {
                        int RADINWazniProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                        if (RADINWazniProduct_AnbarIdMotefareghe > 0)
                        {
                            myProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(RADINWazniProduct_AnbarIdMotefareghe);
                            if (myProduct_Anbar == null)
                            {
                                XtraMessageBox.Show(this,
                                                    "کالای متفرقه وزنی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this,
                                                "کالای متفرقه وزنی در تنطیمات نرم افزار مشخص نشده است");
                            return;

                        }

                    }

                    else if (mylist.TheReceiptDetail[i].Unit == 'Q')
                    {
                        int RADINTedadiProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                        if (RADINTedadiProduct_AnbarIdMotefareghe > 0)
                        {
                            myProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(RADINTedadiProduct_AnbarIdMotefareghe);
                            if (myProduct_Anbar == null)
                            {
                                XtraMessageBox.Show(this,
                                                    "کالای متفرقه تعدادی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this,
                                                "کالای متفرقه تعدادی در تنطیمات نرم افزار مشخص نشده است");
                            return;

                        }

                    }
                    else
                    {
                        XtraMessageBox.Show(this,
                                            "نوع کالا ( وزنی یا تعدادی ) در دیتابیس مشخص نشده است");
                        return;
                    }
                }
                else
                {
                    // Reached for a Product_id of 0 or below -1.
                    XtraMessageBox.Show(this,
                                           "کالا یافت نشد");
                    return;
                }



                // Unlike the MKII method, only unit 'W' is divided by 1000. Every other unit,
                // including lines from a found product, keeps Weight_quantity as it is, so 750
                // under 'W' gives 0.75 and under 'Q' stays 750.
                decimal myTotal;

                if (mylist.TheReceiptDetail[i].Unit == 'W')
                {
                    myTotal = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString()) / 1000;
                }
                else
                {
                    myTotal = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString());
                }





                decimal myproductPrice = 0;
                decimal inPrice = 0;
                // Only -1 lines skip the computed price. The rules for the other lines follow the
                // MKII method: sell-type price, discount, purchase or sale price, then the
                // scale-price settings.
                if (pluIds != -1)
                {
                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        myproductPrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_Anbar.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                        if (myproductPrice == 0)
                            XtraMessageBox.Show(this,
                                                "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");



                    }
                    else if (myProduct_Anbar.TheProduct.IsSaleWithDiscount && myProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                    {
                        myproductPrice = myProduct_Anbar.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                            myproductPrice = myProduct_Anbar.TheProduct.PurchasePrice;
                        else
                            myproductPrice = myProduct_Anbar.TheProduct.SalePrice;
                    }



                    if (!m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin"))
                    {
                        if (mylist.TheReceiptDetail[i].Price != myproductPrice)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                inPrice = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                inPrice = myproductPrice;
                            }
                        }
                        else
                        {
                            inPrice = myproductPrice;
                        }
                    }

                    else
                    {
                        if (mylist.TheReceiptDetail[i].Price != myproductPrice)
                        {
                            // Same warning as in the MKII method, but shown without this form as
                            // its owner.
                            XtraMessageBox.Show("کاربر گرامی : \n\nقیمت کالای \n" +
                                        myProduct_Anbar.TheProduct.ProductName +
                                        "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                                        "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(myproductPrice.ToString()) +
                                        "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[i].Price.ToString()) +
                                        "\nلطفا این مورد را به مدیریت اطلاع دهید", " ",
                                     System.Windows.Forms.MessageBoxButtons.OK,
                                     System.Windows.Forms.MessageBoxIcon.Warning,
                                     System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                inPrice = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                inPrice = myproductPrice;
                            }
                        }
                        else
                        {
                            inPrice = myproductPrice;
                        }

                    }
                }
                else
                {
                    // As in the MKII method, the scale price is taken and optionally multiplied by
                    // ten, so 4500 becomes 45000.
                    inPrice = (decimal)mylist.TheReceiptDetail[i].Price;
                    if (RadinScaleMotefareghePriceZarbdar10)
                        inPrice = inPrice * 10;

                }
                insertProductIntoGridview(myProduct_Anbar,
                                            myProduct_Anbar.TheProduct.UOMId,
                                            1,
                                            myProduct_Anbar.TheProduct.ProductCode,
                                            true,
                                            true,
                                            myTotal,
                                            false,
                                            0,
                                            true,
                                            inPrice,
                                            null);

            }
            // Selection here runs only after all lines, not after each one as in the MKII method.
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Handles a DIGI MizanNet transfer whose details carry PluNo, Weight, QTY and Uprice.
        /// Unlike the Radin methods, no price is computed here and no special memory numbers are
        /// handled.
        /// </summary>
        void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA myProduct_Anbar = new Product_AnbarDATA();
            ProductData myProduct = new ProductData();
            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {

                // Each detail is looked up by its memory number and warehouse row, and goes into the
                // grid. The first line that fails stops the loop with a message.
                int pluIds = mylist.TheMizanNetDetail[i].PluNo;
                myProduct = m_ProductDA.GetProductByPLUNO(pluIds);

                if (myProduct == null)
                {
                    XtraMessageBox.Show(this,
                                        "شماره حافظه " +
                                            pluIds +
                                            " در کامپیوتر یافت نشد");
                    return;
                }
                myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                if (myProduct_Anbar == null)
                {
                    XtraMessageBox.Show(this,
                                "کد یافت نشد",
                                "اخطار",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;

                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(myProduct_Anbar, myProduct_Anbar.TheProduct.UOMId, 1, myProduct_Anbar.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[i].Weight > 0 ? mylist.TheMizanNetDetail[i].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[i].Uprice, null);
            }
            // Reached only when every detail was inserted.
            SelectActiveRowAndColumn();
        }
    }
}
