/*
 * Turns sales read from several shop scales into rows of the invoice grid: LSG sale lines, Dibal
 * sales read from a table or delivered by a service, Radin MKII invoices, and Radin offline
 * barcodes that carry a total price. Each method matches every scale line to a Product_AnbarDATA
 * record through PLU numbers, main product codes, alternate codes or unit-of-measure codes. It
 * then converts the scale amount into the weight it passes on, and picks a unit price by comparing
 * the database price for the invoice customer's sell type with the price the scale reported. Every
 * matched line is handed to insertProductIntoGridview, and SelectActiveRowAndColumn is called
 * after insertion. Settings read from m_SoftwareSettingDA, fetched again for each line, decide
 * whether a price mismatch is announced and whose price wins.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using RestSharp;
using Kiccc.Ing.PcPos;
using TosanProtocol;
using DevExpress.Utils;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Adds grid rows for LSG scale sale lines, in list order, matching each line only by its
        /// PLU number. The first line whose PLU number or stock record cannot be found shows a
        /// message and returns. Rows already inserted for earlier lines stay in the grid, and the
        /// final SelectActiveRowAndColumn call is skipped.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            // Both start as fresh instances but are replaced by lookup results on every pass, so
            // the null checks below test what the lookups returned.
            Product_AnbarDATA theSelectedProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {
                // A PLU number with no product shows a message naming that number and ends the
                // whole import, not just this line.
                theProductData = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (theProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                else
                {
                    // Loads the stock record for the product's own AnbarId and ProductId. Its
                    // TheProduct supplies the weight unit, prices, name, UOMId and code used for
                    // the rest of this line.
                    theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                }
                if (theSelectedProduct_AnbarDATA == null)
                {
                    // A product with no matching stock record also ends the import; rows added for
                    // earlier lines are kept.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                decimal myWeight = 0.0M;

                // WeightUnit 0 takes the scale's Weight field. Any other value takes QTY instead,
                // so the same sale line can yield different amounts depending on how the product
                // is set up.
                if (theSelectedProduct_AnbarDATA.TheProduct.WeightUnit == 0)  //0 کلید عدد کلوگرم
                {
                    myWeight = salesList[i].Weight;
                }
                else // کلید عدد گرم
                {
                    myWeight = salesList[i].QTY;
                }


                // theDBPrice is the price the software itself would charge this customer, before
                // the scale's price is considered.
                decimal theDBPrice = 0.0M;

                //تیپ قیمت
                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    // Customers whose SellTypeId is not 1 are priced from the sell-type table for
                    // this product. A missing entry or a stored price of zero is announced, but
                    // the line is still added at price zero rather than stopping the import.
                    Pro_SellTypeDATA myTheSellType = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theSelectedProduct_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                    if (myTheSellType != null)
                    {
                        theDBPrice = myTheSellType.Price;
                        if (theDBPrice == 0.0M)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        theDBPrice = 0.0M;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }

                else
                {
                    //آیا بودن فعال است یا خیر least price تاریخ اعتبار قیمت فروش با تخفیف تاریخ
                    if (theSelectedProduct_AnbarDATA.TheProduct.IsSaleWithDiscount && theSelectedProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0.0M)
                    {
                        // With sell type 1 the order is: the discounted price when the discount
                        // flag is set and that price is positive; otherwise the purchase price
                        // when the customer is priced by last purchase; otherwise the normal sale
                        // price. Example: discount flag on with a discounted price of 0 skips to
                        // the next rule.
                        theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.SalePrice;
                    }
                }

                // DifPriceWithLSG only decides whether a mismatch is shown to the user. Both
                // branches end with the same price: the scale's Uprice when it differs and
                // SetPriceFromLSGScale is on, and the database price in every other case. Example:
                // database 120000 and scale 125000 give 125000 with SetPriceFromLSGScale on, and
                // 120000 with it off.
                bool DifPriceWithLSG = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");
                decimal theScalePrice = 0.0M;
                if (!DifPriceWithLSG)
                {
                    // Prices are compared as exact decimals, so any difference, even a fraction,
                    // counts as a mismatch.
                    if (salesList[i].Uprice != theDBPrice)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            theScalePrice = salesList[i].Uprice;
                        }
                        else
                        {
                            theScalePrice = theDBPrice;
                        }
                    }
                    else
                    {
                        // When both prices agree, the database price is used and no setting is
                        // read.
                        theScalePrice = theDBPrice;
                    }
                }
                else
                {
                    if (salesList[i].Uprice != theDBPrice)
                    {
                        // The warning shows the product name and both prices formatted through
                        // FixedMyNumber and asks the user to inform management. It is modal, so
                        // the import pauses on each mismatching line until it is closed.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + theSelectedProduct_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theDBPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(salesList[i].Uprice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            theScalePrice = salesList[i].Uprice;
                        }
                        else
                        {
                            theScalePrice = theDBPrice;
                        }
                    }
                    else
                    {
                        theScalePrice = theDBPrice;
                    }
                }


                // Every scale line becomes its own call with the resolved weight and
                // theScalePrice. The product's UOMId and ProductCode are taken from the loaded
                // stock record.
                insertProductIntoGridview(theSelectedProduct_AnbarDATA, theSelectedProduct_AnbarDATA.TheProduct.UOMId, 1.0M, theSelectedProduct_AnbarDATA.TheProduct.ProductCode, true, true, myWeight, false, 0, true, theScalePrice);
            }
            // Reached only when every line was inserted; any early return above skips it.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports Dibal sales read as DibalScaleSalesDATA records. Entries whose Type is 'T', and
        /// entries whose ItemCode is 0, are skipped without a message. The remaining entries are
        /// matched by a zero-padded item code through three tables in turn. Each is priced, and the
        /// price is compared with the one stored for that code in the Dibal scale item table, not
        /// with a price carried on the sale entry.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {

            Product_AnbarDATA theSelectedProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();

            // Holds the unit-code lookup result, used only when both the main-code and
            // alternate-code lookups miss.
            Pro_UOMDATA myPro_UomDATA = new Pro_UOMDATA();
            // for loop for adding all products in list to buy gridview
            for (int i = 0; i < myList.Count; i++)
            {

                decimal myWeight;
                #region
                // Entries of type 'T' add nothing and produce no message; the loop simply moves to
                // the next entry.
                if (myList[i].Type != 'T')
                {
                    //تبارگیری از دیبال خدماتی
                    if (myList[i].ItemCode != 0)
                    {
                        string myItemCode = myList[i].ItemCode.ToString();
                        if (myItemCode.Length == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                            return;
                        }
                        // Pads codes shorter than five characters with leading zeros to a length
                        // of five; longer codes pass unchanged. Example: ItemCode 42 becomes
                        // "00042", 1234 becomes "01234", and 123456 stays "123456".
                        switch (myItemCode.Length)
                        {
                            case 1:

                                myItemCode = "0000" + myItemCode;
                                break;
                            case 2:
                                myItemCode = "000" + myItemCode;
                                break;
                            case 3:
                                myItemCode = "00" + myItemCode;
                                break;
                            case 4:
                                myItemCode = "0" + myItemCode;
                                break;
                            default:
                                break;
                        }

                        // The first lookup uses the product's main code with the padded string.
                        theProductData = m_ProductDA.GetSimpleByCode(myItemCode);

                        if (theProductData == null)
                        {
                            // The fallback is the alternate-code table; a record with ProductId 0
                            // is treated the same as no record.
                            ProductCodeDATA myCode = m_ProductCodeDA.GetByCode(myItemCode);
                            if (myCode == null || myCode.ProductId == 0)
                            {
                                // The last fallback is a unit-of-measure code. A record with
                                // Pro_UOMId 0 counts as missing, and the product's warehouse is
                                // fetched through GetAnbarIdByProductId before the stock record is
                                // loaded.
                                myPro_UomDATA = m_Pro_UOMDA.GetByCode(myItemCode);
                                if (myPro_UomDATA == null || myPro_UomDATA.Pro_UOMId == 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                int anbarIDByProductId = m_ProductDA.GetAnbarIdByProductId(myPro_UomDATA.ProductId);
                                theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarIDByProductId, myPro_UomDATA.ProductId);
                            }
                            else
                            {
                                // When a line is matched through an alternate code, the padded
                                // code overwrites TheProduct.ProductCode on the loaded record. The
                                // row therefore receives the code the scale sent rather than the
                                // product's main code.
                                theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myCode.AnbarId, myCode.ProductId);
                                if (theSelectedProduct_AnbarDATA != null)
                                    theSelectedProduct_AnbarDATA.TheProduct.ProductCode = myItemCode;
                            }
                        }
                        else
                        {
                            theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                        }
                        // Each of the three lookup paths can end with no stock record; all of them
                        // stop the import here with the same message.
                        if (theSelectedProduct_AnbarDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }

                        myWeight = 0.0M;
                        // Amount arrives as text. ItemType 0 treats it as grams and divides by
                        // 1000, so "1250" becomes 1.25; other item types use the number as it is.
                        // Convert.ToDecimal follows the current culture and throws on non-numeric
                        // text, and nothing in this method catches that.
                        string test = myList[i].Amount;
                        if (myList[i].ItemType == 0)
                        {
                            myWeight = Convert.ToDecimal(test) / 1000.0M;
                        }
                        else
                        {
                            myWeight = Convert.ToDecimal(test);
                        }

                        // Same database price rules as the LSG import: a sell-type table price for
                        // customers whose SellTypeId is not 1 (zero or missing is announced and
                        // kept as zero); otherwise the discounted, purchase or sale price, in that
                        // order.
                        decimal theDBPrice = 0.0M;

                        //تیپ قیمت
                        if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                        {
                            Pro_SellTypeDATA myTheSellType = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theSelectedProduct_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                            if (myTheSellType != null)
                            {
                                theDBPrice = myTheSellType.Price;
                                if (theDBPrice == 0.0M)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else
                            {
                                theDBPrice = 0.0M;
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }


                        }
                        else
                        {
                            //آیا بودن فعال است یا خیر least price تاریخ اعتبار قیمت فروش با تخفیف تاریخ
                            if (theSelectedProduct_AnbarDATA.TheProduct.IsSaleWithDiscount && theSelectedProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0.0M)
                            {
                                theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                            }
                            else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.SalePrice;
                            }
                        }

                        // DifPriceWithDibal only controls the mismatch warning. The price chosen
                        // follows SetPriceFromDibalScale in both branches.
                        bool DifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");

                        decimal theScalePrice = 0.0M;

                        if (!DifPriceWithDibal)
                        {
                            // The scale price comes from DibalScaleItemsDATA, looked up by the
                            // numeric ItemCode rather than the padded string. A missing item shows
                            // the code in a message and ends the import, so no row is added for
                            // it.
                            DibalScaleItemsDATA myPraceScale = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);                            
                            if ((myPraceScale != null))
                            {
                                // The database price is truncated to int before comparing. A
                                // database price of 12500.75 therefore matches a scale price of
                                // 12500, and the line keeps 12500.75.
                                if (myPraceScale.Price != (int)theDBPrice)
                                {


                                    // On a real mismatch, SetPriceFromDibalScale on takes the
                                    // stored scale price; off keeps the database price.
                                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                    {
                                        theScalePrice = myPraceScale.Price;
                                    }
                                    else
                                    {
                                        theScalePrice = theDBPrice;

                                    }
                                }
                                else
                                {
                                    theScalePrice = theDBPrice;
                                }
                            }
                            else
                            {
                                theScalePrice = theDBPrice;
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                                return;
                            }

                        }
                        else
                        {
                            // This branch does the same lookup as above, but announces every
                            // mismatch before choosing the price.
                            DibalScaleItemsDATA myPraceScale = m_DibalScaleItemesDA.GetByCode(myList[i].ItemCode);                            
                            if ((myPraceScale != null))
                            {
                                if (myPraceScale.Price != (int)theDBPrice)
                                {
                                    // The warning names the item by Name1 from the scale item
                                    // table rather than by the product name in the database.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + myPraceScale.Name1 + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theDBPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(myPraceScale.Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                    {
                                        theScalePrice =myPraceScale.Price;
                                    }
                                    else
                                    {
                                        theScalePrice = theDBPrice;

                                    }
                                }
                                else
                                {
                                    theScalePrice = theDBPrice;
                                }
                            }
                            else
                            {
                                theScalePrice = theDBPrice;
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                                return;
                            }


                        }



                        // Passes the converted weight and the chosen price; the ProductCode may be
                        // the alternate code set above.
                        insertProductIntoGridview(theSelectedProduct_AnbarDATA, theSelectedProduct_AnbarDATA.TheProduct.UOMId, 1.0M, theSelectedProduct_AnbarDATA.TheProduct.ProductCode, true, true, myWeight, false, 0, true, theScalePrice);
                    }
                }
                #endregion
            }

            // Runs only when the loop finished without an early return.
            SelectActiveRowAndColumn();
        }


        /// <summary>
        /// Imports sales delivered by the Dibal service as DibalSaleDATA entries. Each entry's
        /// trimmed ItemCode is tried first; PluDesc is used as a PLU number when the code is empty
        /// or not found, followed by the alternate-code and unit-code tables. The entry's own Price
        /// and Amount are used as carried. After its row is inserted, a sale record may be flagged
        /// through m_DibalScaleDA, depending on ActiveRepeatEndBarcodeOfDibaService.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieptionByDibaService(int gridView1FocusedRowHandle, List<DibalSaleDATA> myList)
        {

            Product_AnbarDATA theSelectedProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();

            Pro_UOMDATA myPro_UomDATA = new Pro_UOMDATA();
            // for loop for adding all products in list to buy gridview
            for (int i = 0; i < myList.Count; i++)
            {

                // Trimming makes a code made only of spaces count as empty, which sends it down
                // the PLU path.
                string myItemCode = myList[i].ItemCode.Trim();
                #region
                //تبارگیری از دیبال خدماتی
                // other barcode     
                //کالاهایی که بارکد ندارند


                if (myItemCode.Length == 0)
                {
                    // Without an item code, PluDesc is read as the PLU number. Zero or a negative
                    // value shows a message about the code in the Dibal table and ends the import.
                    int myPLUNO = myList[i].PluDesc;
                    if (myPLUNO > 0)
                    {
                        theProductData = m_ProductDA.GetProductByPLUNO(myPLUNO);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }

                }
                else
                {
                    // A non-empty code is tried as a main product code first. If it misses and
                    // PluDesc is positive, the PLU lookup is tried next.
                    theProductData = m_ProductDA.GetSimpleByCode(myItemCode);
                    if (theProductData == null)
                    {
                        int myPLUNO = myList[i].PluDesc;
                        if (myPLUNO > 0)
                        {
                            theProductData = m_ProductDA.GetProductByPLUNO(myPLUNO);
                        }
                    }
                }

                // When both lookups miss, the same trimmed code is tried in the alternate-code
                // table and then in the unit-code table. A miss in both ends the import.
                if (theProductData == null)
                {
                    ProductCodeDATA myCode = m_ProductCodeDA.GetByCode(myItemCode);
                    if (myCode == null || myCode.ProductId == 0)
                    {
                        myPro_UomDATA = m_Pro_UOMDA.GetByCode(myItemCode);
                        if (myPro_UomDATA == null || myPro_UomDATA.Pro_UOMId == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        int anbarIDByProductId = m_ProductDA.GetAnbarIdByProductId(myPro_UomDATA.ProductId);
                        theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarIDByProductId, myPro_UomDATA.ProductId);
                    }
                    else
                    {
                        // A match through the alternate-code table copies the trimmed code onto
                        // TheProduct.ProductCode, so the row carries the code the service sent.
                        theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myCode.AnbarId, myCode.ProductId);
                        if (theSelectedProduct_AnbarDATA != null)
                            theSelectedProduct_AnbarDATA.TheProduct.ProductCode = myItemCode;
                    }
                }
                else
                {
                    theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                }

                if (theSelectedProduct_AnbarDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                // Amount is already a decimal here and is used unchanged, with no gram conversion.
                decimal myWeight = myList[i].Amount;

                // Database pricing follows the same sell-type, discount, purchase-price and
                // sale-price order as the other imports.
                decimal theDBPrice = 0.0M;

                //تیپ قیمت
                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA myTheSellType = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theSelectedProduct_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                    if (myTheSellType != null)
                    {
                        theDBPrice = myTheSellType.Price;
                        if (theDBPrice == 0.0M)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        theDBPrice = 0.0M;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }


                }
                else
                {
                    //آیا بودن فعال است یا خیر least price تاریخ اعتبار قیمت فروش با تخفیف تاریخ
                    if (theSelectedProduct_AnbarDATA.TheProduct.IsSaleWithDiscount && theSelectedProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0.0M)
                    {
                        theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.SalePrice;
                    }
                }




                // DifPriceWithDibal again only adds the warning. The entry's Price is compared
                // with the database price as an exact decimal, with no truncation, and
                // SetPriceFromDibalScale decides which price is kept.
                bool DifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
                decimal theScalePrice = 0.0M;
                if (!DifPriceWithDibal)
                {
                    
                    if (myList[i].Price != theDBPrice)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                        {
                            theScalePrice = myList[i].Price;
                        }
                        else
                        {
                            theScalePrice = theDBPrice;

                        }
                    }
                    else
                    {
                        theScalePrice = theDBPrice;
                    }

                }
                else
                {
                    
                    if (myList[i].Price != theDBPrice)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + theSelectedProduct_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theDBPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(myList[i].Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                        {
                            theScalePrice = myList[i].Price;
                        }
                        else
                        {
                            theScalePrice = theDBPrice;

                        }
                    }
                    else
                    {
                        theScalePrice = theDBPrice;
                    }

                }

                insertProductIntoGridview(theSelectedProduct_AnbarDATA, theSelectedProduct_AnbarDATA.TheProduct.UOMId, 1.0M, theSelectedProduct_AnbarDATA.TheProduct.ProductCode, true, true, myWeight, false, 0, true, theScalePrice);
                // When ActiveRepeatEndBarcodeOfDibaService is false, the sale record with this ID
                // is updated with true right after its row is inserted. If the import stops at a
                // later entry, the entries already processed remain flagged.
                if (!ActiveRepeatEndBarcodeOfDibaService)
                {

                    m_DibalScaleDA.UpdateActiveRepeatEndBarcodeOfDibaService(myList[i].ID, true);
                }
                #endregion
            }

            // Skipped when any entry ended the import early.
            SelectActiveRowAndColumn();
        }



        /// <summary>
        /// Adds a single row from a Radin scale offline barcode that encodes a total price. The
        /// number is cut out of the barcode at a position and length read from settings, and it
        /// becomes the price of a product that is fixed in settings.
        /// </summary>
        private void InsertToGridxFromRADINOffline(string myProductcode)
        {

            // The start index is 1-based, since the Substring call below subtracts 1 from it.
            int RADINOfflineTotalPriceNOStartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
            int RADINOfflineTotalPriceNOLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");


            // Barcodes shorter than 23 characters are rejected before any parsing.
            if (myProductcode.Length < 23)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول ارقام بارکد مناسب نیست");
                return;
            }
            decimal theNO = 0;
            try
            {
                // Example: a start of 13 and a length of 10 read the characters at zero-based
                // positions 12 to 21. A range running past the end, or text that is not a number,
                // throws. The catch shows the exception message and adds nothing.
                theNO = Convert.ToDecimal(myProductcode.Substring(RADINOfflineTotalPriceNOStartIndex - 1, RADINOfflineTotalPriceNOLength));


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return;
            }

            Product_AnbarDATA theSelected_Product_Anbar = new Product_AnbarDATA();


            // The setting holds a Product_AnbarId. When it is 0 or less, no lookup is made and the
            // initial instance goes on to the check below.
            int RADINOfflineTotalPriceProduct_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
            if (RADINOfflineTotalPriceProduct_AnbarId > 0)
            {
                theSelected_Product_Anbar = m_Product_AnbarDA.GetByIdByDapper(RADINOfflineTotalPriceProduct_AnbarId);
            }
            // A null result or an AnbarId of 0 is reported as the configured offline product not
            // being found.
            if (theSelected_Product_Anbar == null || theSelected_Product_Anbar.AnbarId == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
                return;
            }


            // Passes 1.0 as the weight and the barcode number as the price; no database price or
            // mismatch rule applies to this path.
            insertProductIntoGridview(theSelected_Product_Anbar, theSelected_Product_Anbar.TheProduct.UOMId, 1.0M, theSelected_Product_Anbar.TheProduct.ProductCode, true, true, 1.0M, false, 0, true, theNO);
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports the detail lines of one Radin MKII invoice header. Each line is matched by its
        /// PluId. PLU numbers 88888 and 99999 that have no product fall back to miscellaneous
        /// products set in settings, chosen by the line's Unit: 87 for weighed and 81 for counted.
        /// Weight conversion depends on Unit first and the product's WeightUnit second. Lines
        /// numbered 88888 or 99999 take the scale's unit price; other lines follow the database
        /// price rules and the Radin mismatch settings.
        /// </summary>
        private void InsertProductsInGridXFromRadinMKIIRecieption(int gridView1FocusedRowHandle, RadinScale_MKIIInvoiceHeaderDATA mylist)
        {

            Product_AnbarDATA theSelectedProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData theProductData = new ProductData();


            // for loop for adding all products in list to buy gridview
            for (int i = 0; i < mylist.TheMKIIInvoiceDetailList.Count; i++)
            {
                int theMemNO = mylist.TheMKIIInvoiceDetailList[i].PluId;
                // A PLU number that matches a product uses it directly, even when the number is
                // 88888 or 99999.
                theProductData = m_ProductDA.GetProductByPLUNO(theMemNO);

                if (theProductData == null)
                {
                    // These two numbers are only sent to the miscellaneous products when no
                    // product has them. Even when a product does carry one of them, the price
                    // switch below still prices the line from the scale.
                    if (theMemNO == 88888 || theMemNO == 99999)
                    {
                        if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                        {
                            // The setting holds the Product_AnbarId of the weighed miscellaneous
                            // product. A value of 0 or less means it is not configured, and a
                            // lookup returning null means it was not found; both end the import.
                            int RADINWazniProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                            if (RADINWazniProduct_AnbarIdMotefareghe > 0)
                            {
                                theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(RADINWazniProduct_AnbarIdMotefareghe);
                                if (theSelectedProduct_AnbarDATA == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای متفرقه وزنی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                    return;
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای متفرقه وزنی در تنطیمات نرم افزار مشخص نشده است");
                                return;
                            }
                        }
                        else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)  //تعدادی
                        {
                            // The counted miscellaneous product follows the same rules, under its
                            // own setting.
                            int RADINTedadiProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                            if (RADINTedadiProduct_AnbarIdMotefareghe > 0)
                            {
                                theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(RADINTedadiProduct_AnbarIdMotefareghe);
                                if (theSelectedProduct_AnbarDATA == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای متفرقه تعدادی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                    return;
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای متفرقه تعدادی در تنطیمات نرم افزار مشخص نشده است");
                                return;
                            }
                        }
                        else
                        {
                            // Any other Unit on a miscellaneous line has no product to fall back
                            // to, so the import stops with an unknown-error message.
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "خطای ناشناخته");
                            return;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه " + theMemNO.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                }
                else
                {
                    theSelectedProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                }
                // This guards mainly the regular PLU path; a null stock record there ends the
                // import.
                if (theSelectedProduct_AnbarDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                decimal myWeight = 0.0M;

                // Unit 87 reports grams, so 750 becomes 0.75. Unit 81 keeps the count as it is.
                // Other units fall back to the product's WeightUnit: 0 also divides by 1000, and
                // any other value keeps the amount. Amount is converted through its string form,
                // so it follows the current culture.
                if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)
                {
                    // Weight بر گرم است در نرم افزار Unit 87 -> Amount دستگاه توازو مقدار
                    // لذا در صورتی که این مقدار گرم باشد ابتدا باید تبدیل به کیلوگرم شود و سپس به فاکتور افزوده شود
                    myWeight = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000.0M;
                }
                else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)  //Unit 81 -> تعدادی
                {
                    myWeight = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }
                else if (theSelectedProduct_AnbarDATA.TheProduct.WeightUnit == 0)  // کلید عدد کلوگرم
                {
                    // Weight بر گرم است در نرم افزار Unit 87 -> Amount دستگاه توازو مقدار
                    // لذا در صورتی که این مقدار گرم باشد ابتدا باید تبدیل به کیلوگرم شود و سپس به فاکتور افزوده شود
                    myWeight = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000.0M;
                }
                else  // کلید عدد گرم
                {
                    myWeight = Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }

                decimal theDBPrice = 0.0M;
                decimal theScalePrice = 0.0M;
                // The branch is chosen by PLU number, not by whether a product was found, so only
                // 88888 and 99999 skip the database price.
                switch (theMemNO)
                {
                    case 88888:
                    case 99999:
                        {
                            // The price is taken straight from the scale. Example: a UnitPrice of
                            // 1500 becomes 15000 when the form field
                            // RadinScaleMotefareghePriceZarbdar10 is true. theDBPrice stays 0 on
                            // this path.
                            theScalePrice = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                            if (RadinScaleMotefareghePriceZarbdar10)
                            {
                                theScalePrice = theScalePrice * 10;
                            }
                            break;
                        }
                    default:
                        {

                            //تیپ قیمت
                            if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                // Regular PLU lines use the same sell-type, discount,
                                // purchase-price and sale-price order as the other imports.
                                Pro_SellTypeDATA myTheSellType = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theSelectedProduct_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                if (myTheSellType != null)
                                {
                                    theDBPrice = myTheSellType.Price;
                                    if (theDBPrice == 0.0M)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                    }
                                }
                                else
                                {
                                    theDBPrice = 0.0M;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }


                            }
                            else
                            {
                                //آیا بودن فعال است یا خیر least price تاریخ اعتبار قیمت فروش با تخفیف تاریخ
                                if (theSelectedProduct_AnbarDATA.TheProduct.IsSaleWithDiscount && theSelectedProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0.0M)
                                {
                                    theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                }
                                else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    theDBPrice = theSelectedProduct_AnbarDATA.TheProduct.SalePrice;
                                }
                            }

                            // DifPriceWithRadin only decides whether a mismatch is announced. In
                            // both branches SetPriceFromRadinScale picks the scale's UnitPrice on
                            // an exact-decimal mismatch, and the database price otherwise.
                            bool DifPriceWithRadin = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
                            if (!DifPriceWithRadin)
                            {
                                if (mylist.TheMKIIInvoiceDetailList[i].UnitPrice != theDBPrice)
                                {
                                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                    {
                                        theScalePrice = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                                    }
                                    else
                                    {
                                        theScalePrice = theDBPrice;
                                    }
                                }
                                else
                                {
                                    theScalePrice = theDBPrice;
                                }

                            }
                            else
                            {

                                if (mylist.TheMKIIInvoiceDetailList[i].UnitPrice != theDBPrice)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + theSelectedProduct_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theDBPrice.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMKIIInvoiceDetailList[i].UnitPrice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                    {
                                        theScalePrice = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                                    }
                                    else
                                    {
                                        theScalePrice = theDBPrice;
                                    }
                                }
                                else
                                {
                                    theScalePrice = theDBPrice;
                                }

                            }
                            break;
                        }
                }




                // Passes the converted weight and the chosen price for each detail line.
                insertProductIntoGridview(theSelectedProduct_AnbarDATA, theSelectedProduct_AnbarDATA.TheProduct.UOMId, 1.0M, theSelectedProduct_AnbarDATA.TheProduct.ProductCode, true, true, myWeight, false, 0, true, theScalePrice);
                // SelectActiveRowAndColumn runs after every inserted line here, and once more
                // after the loop when no line ended the import.
                SelectActiveRowAndColumn();
            }

            SelectActiveRowAndColumn();
        }
    }
}
