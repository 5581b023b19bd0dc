/*
 * Imports sales records from several kinds of retail scale into the invoice grid of InvoiceWForm.
 * Four of the methods walk a list of scale entries and resolve each entry to a Product_AnbarDATA
 * record, by PLU number, by product code, or by a Product_Anbar id held in software settings. Each
 * of those entries then gets a quantity and a unit price, and both go to
 * insertProductIntoGridview. The fifth method reads a total price out of a barcode string instead.
 * The list-based methods share one pricing chain, followed by a settings-driven choice between the
 * computed price and the scale's own price; an entry that cannot be resolved shows a message and
 * ends the import, and rows already added for earlier entries stay in the grid.
 */
using DevExpress.LookAndFeel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Stimulsoft.Report;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Columns;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        #region ImportDelaByScale

        /// <summary>
        /// Adds one grid row per entry of salesList, matching entries to products by PLU number.
        /// The first unknown PLU or missing product-in-store record stops the loop with a message.
        /// SelectActiveRowAndColumn runs only when every entry was inserted.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            Product_AnbarDATA myData = new Product_AnbarDATA();

            ProductData myPdata = new ProductData();

            // Each pass overwrites myPdata and myData, so the objects created above are only
            // placeholders until the first lookup.
            for (int i = 0; i < salesList.Count; i++)
            {
                // A PLU with no matching product shows its number in a message and ends the
                // import, so later entries are not processed.
                myPdata = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (myPdata == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                // The product's own AnbarId and ProductId pick the store-specific record;
                // TheProduct on that record supplies the unit, code and prices used below.
                myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myPdata.AnbarId , myPdata.ProductId);

                if (myData != null)
                {
                    decimal myWeightOrQTY = 0;

                    // WeightUnit 0 takes the scale's Weight and any other value takes its QTY,
                    // e.g. Weight 1.25 and QTY 3 give 1.25 for a WeightUnit of 0 and 3 otherwise.
                    if (myData.TheProduct.WeightUnit == 0)
                    {
                        myWeightOrQTY = salesList[i].Weight;
                    }
                    else
                    {
                        myWeightOrQTY = salesList[i].QTY;
                    }

                    decimal myPsPrice = 0;
                    // Computed price chain: a customer whose SellTypeId is not 1 gets the
                    // Pro_SellType price for that product and type, and a missing or zero price
                    // shows a notice and stays 0. Otherwise a product flagged IsSaleWithDiscount
                    // with a positive discount price uses that price. Failing both,
                    // PriceByLastKharid picks PurchasePrice over SalePrice.
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA myPsdata = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (myPsdata != null)
                        {
                            myPsPrice = myPsdata.Price;
                            if (myPsPrice == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            myPsPrice = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else if (myData.TheProduct.IsSaleWithDiscount && myData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        myPsPrice = myData.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        // Reached only for SellTypeId 1 when the discount price is off or not
                        // positive.
                        if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                        {
                            myPsPrice = myData.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            myPsPrice = myData.TheProduct.SalePrice;
                        }
                    }

                    // DifPriceWithLSG decides only whether a price mismatch is announced; in both
                    // branches SetPriceFromLSGScale decides which price is kept.
                    bool isEqual = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");

                    decimal InvoicePrice = 0;

                    if (isEqual == false)
                    {
                        // Example: computed 50000 and scale Uprice 52000 give 52000 when
                        // SetPriceFromLSGScale is true and 50000 when it is false. Equal prices
                        // make the choice moot.
                        if (salesList[i].Uprice != myPsPrice)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                            {
                                InvoicePrice = salesList[i].Uprice;
                            }
                            else
                            {
                                InvoicePrice = myPsPrice;
                            }
                        }
                        else
                        {
                            InvoicePrice = myPsPrice;
                        }
                    }
                    else
                    {
                        if (salesList[i].Uprice != myPsPrice)
                        {
                            // The warning comes before the price choice, so it appears even when
                            // the scale's price ends up on the invoice.
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + myData.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(myPsPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(salesList[i].Uprice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                            {
                                InvoicePrice = salesList[i].Uprice;
                            }
                            else
                            {
                                InvoicePrice = myPsPrice;
                            }
                        }
                        else
                        {
                            InvoicePrice = myPsPrice;
                        }
                    }

                    // The flags passed here are the same constants used by every insert call in
                    // this file; only the record, code, quantity and price vary.
                    insertProductIntoGridview(myData, myData.TheProduct.UOMId,
                  1, myData.TheProduct.ProductCode, true, true, myWeightOrQTY, false, 0, true, InvoicePrice);
                }
                else
                {
                    // A PLU whose product has no store record stops the import here, after any
                    // earlier rows were already added.
                    XtraMessageBox.Show(this, "کد یافت نشد",
                      "اخطار",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning,
                      MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Adds grid rows from a list of Dibal scale sales, matching entries by product code
        /// instead of PLU. The price reference on the scale side comes from the DibalScaleItems
        /// table rather than from the sales entry itself.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA myData = new Product_AnbarDATA();

            ProductData myPdata = new ProductData();

            Pro_UOMDATA myUomdata = new Pro_UOMDATA();
            for (int i = 0; i < myList.Count; i++)
            {
                // Entries of Type 'T' and entries with ItemCode 0 are skipped without a message,
                // so they never reach the lookups.
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    string myProductCode = myList[i].ItemCode.ToString();
                    if (myProductCode.Length == 0)
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }

                    // Left-pads the code to five digits, e.g. 42 becomes "00042" and 1234 becomes
                    // "01234". Codes of five or more digits pass unchanged.
                    switch (myProductCode.Length)
                    {
                        case 1:
                            {
                                myProductCode = "0000" + myProductCode;
                                break;
                            }
                        case 2:
                            {
                                myProductCode = "000" + myProductCode;
                                break;
                            }
                        case 3:
                            {
                                myProductCode = "00" + myProductCode;
                                break;
                            }
                        case 4:
                            {
                                myProductCode = "0" + myProductCode;
                                break;
                            }
                        default:
                            break;
                    }
                    // Lookup order: the product's own code, then an alternate code in ProductCode,
                    // then a unit-of-measure code in Pro_UOM. The first hit decides which store
                    // record is loaded.
                    myPdata = m_ProductDA.GetSimpleByCode(myProductCode);
                    if (myPdata == null)
                    {
                        // An alternate code counts only when it carries a positive ProductId. The
                        // store record then comes from the AnbarId saved with that alternate code.
                        ProductCodeDATA myPCdata = m_ProductCodeDA.GetByCode(myProductCode);
                        if (myPCdata != null && myPCdata.ProductId > 0)
                        {
                            myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myPCdata.AnbarId, myPCdata.ProductId);
                            if (myData != null)
                            {
                                // Replaces the product code on the loaded record with the scanned
                                // alternate code, so the grid row shows the code that came from
                                // the scale.
                                myData.TheProduct.ProductCode = myProductCode;
                            }
                        }
                        else
                        {
                            // A null result or a Pro_UOMId of 0 means the code matched nothing in
                            // any of the three tables, and the import stops.
                            myUomdata = m_Pro_UOMDA.GetByCode(myProductCode);
                            if (myUomdata == null || myUomdata.Pro_UOMId == 0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد",
                              "اخطار",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning,
                              MessageBoxDefaultButton.Button1);
                                return;
                            }

                            // Pro_UOM yields only a ProductId, so the store id is fetched from the
                            // product before the store record is loaded.
                            int myAnbarId = m_ProductDA.GetAnbarIdByProductId(myUomdata.ProductId);
                            myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myUomdata.ProductId);
                        }
                    }
                    else
                    {
                        myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myPdata.AnbarId, myPdata.ProductId);
                    }

                    // A null myData here covers every path whose final store-record lookup found
                    // nothing, including an alternate code whose store record is absent.
                    if (myData != null)
                    {
                        decimal myWeightOrQTY = 0;

                        string myAmount = myList[i].Amount;

                        // ItemType 0 divides Amount by 1000 and any other type takes it as is,
                        // e.g. "1250" gives 1.25 or 1250.
                        if (myList[i].ItemType == 0)
                        {
                            // Amount is a string, so Convert.ToDecimal parses it with the current
                            // culture before the division.
                            myWeightOrQTY = Convert.ToDecimal(myAmount) / 1000;
                        }
                        else
                        {
                            myWeightOrQTY = Convert.ToDecimal(myAmount);
                        }

                        decimal myPsPrice = 0;
                        if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                        {
                            Pro_SellTypeDATA myPsdata = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                            if (myPsdata != null)
                            {
                                myPsPrice = myPsdata.Price;
                                if (myPsPrice == 0)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else
                            {
                                myPsPrice = 0;
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else if (myData.TheProduct.IsSaleWithDiscount && myData.TheProduct.SalePriceWithDiscount > 0)
                        {
                            myPsPrice = myData.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                myPsPrice = myData.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                myPsPrice = myData.TheProduct.SalePrice;
                            }
                        }

                        // Same two-setting scheme as the PLU import, using DifPriceWithDibal for
                        // the warning and SetPriceFromDibalScale for the choice.
                        bool isEqual = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");

                        decimal InvoicePrice = 0;
                        if (isEqual == false)
                        {
                            // The scale-side price is looked up by the raw numeric ItemCode, not
                            // by the padded string code.
                            DibalScaleItemsDATA myDDB = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);
                            if (myDDB != null)
                            {
                                // The computed price is cast to int before the comparison, so its
                                // fraction is dropped: 12500.75 counts as equal to a scale price
                                // of 12500. In that case the full 12500.75 is still what is kept.
                                if (myDDB.Price != (int)myPsPrice)
                                {
                                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                    {
                                        InvoicePrice =(decimal) myDDB.Price;
                                    }
                                    else
                                    {
                                        InvoicePrice =  myPsPrice;
                                    }
                                }
                                else
                                {
                                    InvoicePrice = myPsPrice;
                                }
                            }
                            else
                            {
                                InvoicePrice = myPsPrice;
                                // An item code missing from the Dibal items table ends the import
                                // with the code shown, even though a price was already assigned.
                                XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                                return;
                            }
                        }
                        else
                        {
                            // Same lookup as the other branch. Here a mismatch is also announced,
                            // using the Dibal item's Name1 rather than the product name.
                            DibalScaleItemsDATA myDDB = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);
                            if (myDDB != null)
                            {
                                if (myDDB.Price != (int)myPsPrice)
                                {
                                    // The warning shows both prices through FixedMyNumber and
                                    // comes before the setting picks which one to keep.
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + myDDB.Name1 + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA .FixedMyNumber(myPsPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(myDDB.Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                    {
                                        InvoicePrice =(decimal) myDDB.Price;
                                    }
                                    else
                                    {
                                        InvoicePrice = myPsPrice;
                                    }
                                }
                                else
                                {
                                    InvoicePrice = myPsPrice;
                                }
                            }
                            else
                            {
                                InvoicePrice = myPsPrice;
                                XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                                return;
                            }
                        }

                        // The product code on this record is the scanned alternate code when that
                        // path matched.
                        insertProductIntoGridview(myData, myData.TheProduct.UOMId,
                      1, myData.TheProduct.ProductCode, true, true, myWeightOrQTY, false, 0, true, InvoicePrice);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد",
                                              "اخطار",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Warning,
                                          MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            // Runs only when the loop finished without an early return, including when every entry
            // was skipped.
            SelectActiveRowAndColumn();
        }

        #region Offline
        /// <summary>
        /// Turns one offline Radin barcode into a single grid row for a fixed product. The quantity
        /// is 1 and the price is the total read out of the barcode.
        /// </summary>
        private void InsertToGridxFromRADINOffline(string myProductcode)
        {
            // Start and length of the price digits come from settings. The start is 1-based, which
            // is why one is subtracted before Substring.
            int myTotalPriceNOStartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");

            int myTotalPriceNOLenght = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");

            // Barcodes shorter than 23 characters are rejected before any parsing.
            if (myProductcode.Length < 23)
            {
                XtraMessageBox.Show(this, "طول ارقام بارکد مناسب نیست");
                return;
            }

            decimal myTotalPrice = 0;

            try
            {
                // Example: start 14 and length 9 read the nine characters from index 13. Bad
                // settings that run past the string, or non-numeric digits, land in the catch and
                // show the exception text.
                myTotalPrice = Convert.ToDecimal(myProductcode.Substring(myTotalPriceNOStartIndex - 1, myTotalPriceNOLenght));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }

            Product_AnbarDATA myPADATA = new Product_AnbarDATA();

            // The product added to the grid comes from this setting rather than from the barcode.
            int myRadinProductAnbarId = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");

            // With a setting of 0 or less the lookup is skipped, and the freshly constructed
            // record then faces the AnbarId check below.
            if (myRadinProductAnbarId > 0)
            {
                myPADATA = m_Product_AnbarDA.GetByIdByDapper(myRadinProductAnbarId);
            }

            // A null record or one with AnbarId 0 counts as not configured, and nothing is
            // inserted.
            if (myPADATA == null || myPADATA.AnbarId == 0)
            {
                XtraMessageBox.Show(this, "کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
                return;
            }


            // Quantity 1 with the barcode total as the unit price makes the row's value equal that
            // total.
            insertProductIntoGridview(myPADATA, myPADATA.TheProduct.UOMId,
                1, myPADATA.TheProduct.ProductCode, true, true, 1, false, 0, true, myTotalPrice);
            SelectActiveRowAndColumn();
        }
        #endregion

    

        #region Radin
        
        /// <summary>
        /// Adds grid rows from a Radin MKII invoice, matching entries by PLU. PLU numbers 88888 and
        /// 99999 are also accepted without a product record, mapping instead to products named in
        /// settings. Their price always comes from the scale.
        /// </summary>
        private void InsertProductsInGridXFromRadinMKIIRecieption(int gridView1FocusedRowHandle, RadinScale_MKIIInvoiceHeaderDATA mylist)
        {
            Product_AnbarDATA myData = new Product_AnbarDATA();

            ProductData myPdata = new ProductData();

            // SelectActiveRowAndColumn runs after every inserted row and once more after the loop.
            for (int i = 0; i < mylist.TheMKIIInvoiceDetailList.Count; i++)
            {
                int myPluNo = mylist.TheMKIIInvoiceDetailList[i].PluId;

                // A PLU found in the products is handled normally, and the special 88888 and 99999
                // branch below applies only when the lookup returns null.
                myPdata = m_ProductDA.GetProductByPLUNO(myPluNo );

                if (myPdata == null)
                {
                    // Only these two PLU numbers fall back to settings; any other unknown PLU
                    // shows its number and ends the import.
                    if (myPluNo == 88888 || myPluNo == 99999)
                    {
                        // The entry's Unit picks which setting supplies the product: 87 reads
                        // RADINWazniProduct_AnbarIdMotefareghe and 81 reads
                        // RADINTedadiProduct_AnbarIdMotefareghe. Any other Unit stops the import.
                        if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                        {
                            int myRadinWazniProduct_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");

                            // A setting of 0 or less means no product was chosen, which is
                            // reported separately from a chosen id that no longer loads.
                            if (myRadinWazniProduct_AnbarId > 0)
                            {
                                myData = m_Product_AnbarDA.GetByIdByDapper(myRadinWazniProduct_AnbarId);
                                if (myData == null)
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
                            // Same handling as the Unit 87 branch, using the other setting.
                            int myRadinTedadiProduct_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");

                            if (myRadinTedadiProduct_AnbarId > 0)
                            {
                                myData = m_Product_AnbarDA.GetByIdByDapper(myRadinTedadiProduct_AnbarId);
                                if (myData == null)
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
                            // Reached for a special PLU whose Unit is neither 87 nor 81.
                            XtraMessageBox.Show(this, "خطای ناشناخته");
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + myPluNo.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                }
                else
                {
                    // Normal path: the product's AnbarId and ProductId select the store record,
                    // which may be null and is checked next.
                    myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myPdata.AnbarId, myPdata.ProductId);
                }
                if (myData != null)
                {
                    decimal myWeightOrQTY = 0;

                    // Unit 87 divides Amount by 1000 and Unit 81 takes it as is. Any other Unit
                    // defers to the product's WeightUnit, where 0 divides by 1000, e.g. Amount 750
                    // gives 0.75.
                    if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                    {
                        myWeightOrQTY = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                    }
                    else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)
                    {
                        myWeightOrQTY = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                    }
                    else
                    {
                        if (myData.TheProduct.WeightUnit == 0)
                        {
                            myWeightOrQTY = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                        }
                        else
                        {
                            myWeightOrQTY = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                        }
                    }

                    decimal myInvoicePrice = 0;
                    decimal myPsPrice = 0;
                    // The switch tests the PLU number, not how the product was found. An entry
                    // with PLU 88888 or 99999 therefore always takes the scale price, even when a
                    // product record with that PLU exists.
                    switch (myPluNo)
                    {
                        case 88888:
                            {
                                myInvoicePrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;

                                // RadinScaleMotefareghePriceZarbdar10 multiplies the scale price
                                // by 10 for these PLUs, e.g. 4500 becomes 45000.
                                if (RadinScaleMotefareghePriceZarbdar10 == true)
                                {
                                    myInvoicePrice = myInvoicePrice * 10;
                                }

                                break;
                            }
                        case 99999:
                            {
                                myInvoicePrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;

                                if (RadinScaleMotefareghePriceZarbdar10 == true)
                                {
                                    myInvoicePrice = myInvoicePrice * 10;
                                }

                                break;
                            }
                        default:
                            {
                                 
                                 // Same computed price chain as the other imports: sell-type
                                 // price, then discount price, then purchase or sale price.
                                 if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                 {
                                     Pro_SellTypeDATA myPsdata = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                     if (myPsdata != null)
                                     {
                                         myPsPrice = myPsdata.Price;

                                         if (myPsPrice == 0)
                                         {
                                             XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                         }
                                     }
                                     else
                                     {
                                         myPsPrice = 0;
                                         XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                     }
                                 }
                                 else if (myData.TheProduct.IsSaleWithDiscount && myData.TheProduct.SalePriceWithDiscount > 0)
                                 {
                                     myPsPrice = myData.TheProduct.SalePriceWithDiscount;
                                 }
                                 else
                                 {
                                     if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                                     {
                                         myPsPrice = myData.TheProduct.PurchasePrice;
                                     }
                                     else
                                     {
                                         myPsPrice = myData.TheProduct.SalePrice;
                                     }
                                 }

                                // DifPriceWithRadin controls only the mismatch warning, and
                                // SetPriceFromRadinScale picks the kept price in both branches.
                                bool isEqual = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");

                                if (isEqual == false)
                                {
                                    // The scale's UnitPrice is converted to decimal so the
                                    // comparison with the computed price is exact.
                                    if ((decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice != myPsPrice)
                                    {
                                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                        {
                                            myInvoicePrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                                        }
                                        else
                                        {
                                            myInvoicePrice = myPsPrice;
                                        }
                                    }
                                    else
                                    {
                                        myInvoicePrice = myPsPrice;
                                    }
                                }
                                else
                                {
                                    if ((decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice != myPsPrice)
                                    {
                                        // The warning precedes the price choice, so it shows even
                                        // when the scale price is kept.
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + myData.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber( myPsPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMKIIInvoiceDetailList[i].UnitPrice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                        {
                                            myInvoicePrice = (decimal)mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                                        }
                                        else
                                        {
                                            myInvoicePrice = myPsPrice;
                                        }
                                    }
                                    else
                                    {
                                        myInvoicePrice = myPsPrice;
                                    }
                                }

                                break;
                            }
                    }

                 

                    // A row is inserted for each resolved entry before the next entry is looked
                    // up. A later failure therefore leaves the earlier rows in place.
                    insertProductIntoGridview(myData, myData.TheProduct.UOMId,
                      1, myData.TheProduct.ProductCode, true, true, myWeightOrQTY, false, 0, true, myInvoicePrice);
                    SelectActiveRowAndColumn();
                }
                else
                {
                    // Covers a normal PLU match whose store record is missing.
                    XtraMessageBox.Show(this, "کد یافت نشد",
                                          "اخطار",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Warning,
                                          MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            SelectActiveRowAndColumn();
        }
           
        /// <summary>
        /// Adds grid rows from a Radin receipt, where a positive Product_id is a PLU number and -1
        /// selects a product named in settings. Any other id stops the import.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            Product_AnbarDATA myData = new Product_AnbarDATA();

            ProductData myPdata = new ProductData();

            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int myPluNo = mylist.TheReceiptDetail[i].Product_id;

                // A positive id must match a product and a store record, or the import stops with
                // a message.
                if (myPluNo > 0)
                {
                    myPdata = m_ProductDA.GetProductByPLUNO(myPluNo);

                    if (myPdata == null)
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + myPluNo.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                    else
                    {
                        myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myPdata.AnbarId, myPdata.ProductId);
                        if (myData == null)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد",
                              "اخطار",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning,
                              MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                else if (myPluNo == -1)
                {
                    // For id -1, Unit 'W' reads RADINWazniProduct_AnbarIdMotefareghe and 'Q' reads
                    // RADINTedadiProduct_AnbarIdMotefareghe. Any other Unit stops the import.
                    if (mylist.TheReceiptDetail[i].Unit == 'W')
                    {
                        int myRadinWazniProduct_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");

                        // A setting of 0 or less means no product was chosen, and it gets its own
                        // message.
                        if (myRadinWazniProduct_AnbarId > 0)
                        {
                            myData = m_Product_AnbarDA.GetByIdByDapper(myRadinWazniProduct_AnbarId);
                            if (myData == null)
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
                        int myRadinTedadiProduct_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");

                        // Same handling as the 'W' branch, using the counted-product setting.
                        if (myRadinTedadiProduct_AnbarId > 0)
                        {
                            myData = m_Product_AnbarDA.GetByIdByDapper(myRadinTedadiProduct_AnbarId);
                            if (myData == null)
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
                        // Reached when an id of -1 carries a Unit other than 'W' or 'Q'.
                        XtraMessageBox.Show(this, "نوع کالا ( وزنی یا تعدادی ) در دیتابیس مشخص نشده است");
                        return;
                    }
                }
                else
                {
                    // Catches ids of 0 and negatives other than -1.
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }


                decimal myWeightOrQTY = 0;

                // Only Unit 'W' divides by 1000, e.g. 2300 gives 2.3. Every other Unit, including
                // 'Q', keeps Weight_quantity as is, and this test does not look at the product's
                // WeightUnit.
                if (mylist.TheReceiptDetail[i].Unit == 'W')
                {
                    myWeightOrQTY = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString()) / 1000;
                }
                else
                {
                    myWeightOrQTY = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString());
                }


                decimal myInvoicePrice = 0;
                decimal myPsPrice = 0;
                // Only real PLU entries go through the computed price chain and the mismatch
                // check, while id -1 takes the receipt price directly.
                if (myPluNo != -1)
                {
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA myPsdata = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (myPsdata != null)
                        {
                            myPsPrice = myPsdata.Price;

                            if (myPsPrice == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            myPsPrice = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else if (myData.TheProduct.IsSaleWithDiscount && myData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        myPsPrice = myData.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                        {
                            myPsPrice = myData.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            myPsPrice = myData.TheProduct.SalePrice;
                        }
                    }

                    bool isEqual = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
                    // Same settings as the MKII import: DifPriceWithRadin for the warning and
                    // SetPriceFromRadinScale for the choice.
                    if (isEqual == false)
                    {
                        if ((decimal)mylist.TheReceiptDetail[i].Price != myPsPrice)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                myInvoicePrice = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                myInvoicePrice = myPsPrice;
                            }
                        }
                        else
                        {
                            myInvoicePrice = myPsPrice;
                        }
                    }
                    else
                    {
                        // On a mismatch the warning is shown first, then the setting decides
                        // whether the receipt price or the computed price is kept.
                        if ((decimal)mylist.TheReceiptDetail[i].Price != myPsPrice)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nقیمت کالای \n" + myData.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA .FixedMyNumber(myPsPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[i].Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                myInvoicePrice = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                myInvoicePrice = myPsPrice;
                            }
                        }
                        else
                        {
                            myInvoicePrice = myPsPrice;
                        }
                    }
                }
                else
                {
                    // The receipt price is used as is for id -1, or multiplied by 10 when
                    // RadinScaleMotefareghePriceZarbdar10 is set, e.g. 1200 becomes 12000.
                    myInvoicePrice = (decimal)mylist.TheReceiptDetail[i].Price;

                    if (RadinScaleMotefareghePriceZarbdar10 == true)
                    {
                        myInvoicePrice = myInvoicePrice * 10;
                    }
                }
                // Called once per entry that got this far. Earlier rows stay if a later entry
                // fails.
                insertProductIntoGridview(myData, myData.TheProduct.UOMId,
                  1, myData.TheProduct.ProductCode, true, true, myWeightOrQTY, false, 0, true, myInvoicePrice);
            }

            // Reached only after every receipt entry was inserted.
            SelectActiveRowAndColumn();
        }

        #endregion

        #endregion
    }
}
