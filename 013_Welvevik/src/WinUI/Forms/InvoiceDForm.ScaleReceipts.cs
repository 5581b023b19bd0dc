/*
 * Turns scale sales records from three sources (LSG, Dibal and MizanNet) and the items of a
 * GhabzDATA into invoice grid lines, and re-prices existing grid lines when the customer changes.
 * Each scale import walks its records in order and resolves each one to a Product_AnbarDATA. It
 * derives theFew and a sale price from the customer's sell type, the product's discount price, its
 * purchase price or its sale price, then reconciles that price with the scale's price according to
 * software settings before calling insertProductIntoGridview. An unresolved record shows a message
 * and returns at once, so lines already inserted stay and later records are skipped.
 * RefreshInvoiceItemPriceByChangeCustomer applies the same price rule to every grid row and
 * recomputes the dependent amount columns, rounding each one to a whole number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Imports LSG records keyed by PluNo. For each record it finds the product by PLU, then
        /// the stock record for the product's own AnbarId, and builds one grid line.
        /// SelectActiveRowAndColumn runs only when every record is resolved.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle,
            IList<SADR_DetailDATA> salesList)
        {
            Product_AnbarDATA aProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData aProductData = new ProductData();

            for (int i = 0; i < salesList.Count; i++)
            {
                // PluNo is cast to Int32 for the lookup, so the record's PLU value must fit in an
                // int.
                aProductData = this.m_ProductDA.GetProductByPLUNO((Int32) salesList[i].PluNo);

                if (aProductData == null)
                {
                    XtraMessageBox.Show(this,
                        "شماره حافظه " + salesList[i].PluNo + " در کامپیوتر یافت نشد");
                    // Returning here also skips SelectActiveRowAndColumn. Grid lines inserted for
                    // earlier records are kept.
                    return;
                }
                else
                {
                    aProduct_AnbarDATA =
                        this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductData.AnbarId,
                            aProductData.ProductId);
                }


                if (aProduct_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                decimal theFew = 0;

                // A product weighed in kilograms takes the record's Weight as it stands, for
                // example 1.25. Any other unit takes QTY, so a kilogram product with Weight 0
                // yields theFew 0.
                if (aProduct_AnbarDATA.TheProduct.WeightUnit == (int) ProductWeightUnitEnum.Kilogram)
                    theFew = salesList[i].Weight;
                else
                    theFew = salesList[i].QTY;

                decimal theSalePrice = 0;

                // Price precedence: a customer whose sell type is not Main always gets the
                // per-sell-type price. Otherwise the discount price applies only when the product
                // is flagged and that price is above zero, then the purchase price when the
                // customer has PriceByLastKharid, else SalePrice. Example: Main customer,
                // IsSaleWithDiscount true but SalePriceWithDiscount 0, so it falls through to
                // PurchasePrice or SalePrice.
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != (int) enSellType.Main)
                {
                    Pro_SellTypeDATA aPro_SellTypeDATA =
                        this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(aProduct_AnbarDATA.TheProduct.ProductId,
                            my_SpeedInvoiceDATA.theCustomer.SellTypeId);

                    if (aPro_SellTypeDATA != null)
                    {
                        theSalePrice = aPro_SellTypeDATA.Price;

                        // A zero sell-type price only triggers a warning. The line is still
                        // inserted at price zero, and the same happens when no sell-type record
                        // exists.
                        if (theSalePrice == (decimal) 0)
                            XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                    else
                    {
                        theSalePrice = 0;
                        XtraMessageBox.Show(this,
                            "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else if (aProduct_AnbarDATA.TheProduct.IsSaleWithDiscount &&
                         aProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > (decimal) 0)
                    theSalePrice = aProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                    theSalePrice = aProduct_AnbarDATA.TheProduct.PurchasePrice;
                else
                    theSalePrice = aProduct_AnbarDATA.TheProduct.SalePrice;


                // The setting is read again for each record. DifPriceWithLSG only decides whether
                // a price mismatch is shown to the user. In both branches SetPriceFromLSGScale
                // picks the price: scale Uprice 52000 against a computed 50000 gives 52000 when it
                // is true and 50000 when it is false.
                bool DifPriceWithLSG = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");

                decimal thePrice = 0;
                if (!DifPriceWithLSG)
                {
                    if ((decimal) salesList[i].Uprice != theSalePrice)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                            thePrice = salesList[i].Uprice;
                        else
                            thePrice = theSalePrice;
                    }
                    else
                        thePrice = theSalePrice;
                }
                else
                {
                    if (salesList[i].Uprice != theSalePrice)
                    {
                        XtraMessageBox.Show(this,
                            "کاربر گرامی : \n\nقیمت کالای \n" + aProduct_AnbarDATA.TheProduct.ProductName +
                            "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                            "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theSalePrice.ToString()) +
                            "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(salesList[i].Uprice.ToString()) +
                            "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                            thePrice = salesList[i].Uprice;
                        else
                            thePrice = theSalePrice;
                    }
                    else
                        thePrice = theSalePrice;
                }

                // The line uses the product's base UOMId and ProductCode, with theFew as quantity
                // and thePrice as unit price. The last argument is 0 here, while the receipt
                // import passes GhabzId in that position.
                insertProductIntoGridview(aProduct_AnbarDATA,
                    aProduct_AnbarDATA.TheProduct.UOMId,
                    1,
                    aProduct_AnbarDATA.TheProduct.ProductCode, true, true, theFew, false, 0, true, (decimal) thePrice,
                    0);
            }

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports Dibal records. Unlike the PLU-based imports, records are matched by ItemCode
        /// padded to a five-character product code, and the scale price comes from the
        /// DibalScaleItems table rather than from the record itself.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle,
            IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA aProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData aProductData = new ProductData();
            Pro_UOMDATA aPro_UOMData = new Pro_UOMDATA();

            for (int i = 0; i < myList.Count; i++)
            {
                // Records of Type 'T' and records with ItemCode 0 are skipped silently and produce
                // no grid line.
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    var ori_code = "" + myList[i].ItemCode;
                    if (ori_code.Length == 0)
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }

                    // Left-pads the code with zeros to five characters, for example ItemCode 42
                    // becomes "00042". Codes of five or more digits are left unchanged.
                    switch (ori_code.Length)
                    {
                        case 1:
                        {
                            ori_code = "0000" + ori_code;
                            break;
                        }
                        case 2:
                        {
                            ori_code = "000" + ori_code;
                            break;
                        }
                        case 3:
                        {
                            ori_code = "00" + ori_code;
                            break;
                        }
                        case 4:
                        {
                            ori_code = "0" + ori_code;
                            break;
                        }
                    }

                    // Lookup order: the main product code, then the alternate code table, then a
                    // UOM barcode. The first hit wins, and a miss on all three shows a message and
                    // aborts the import.
                    aProductData = this.m_ProductDA.GetSimpleByCode(ori_code);

                    if (aProductData == null)
                    {
                        var _productCode = m_ProductCodeDA.GetByCode(ori_code);
                        if (_productCode == null || _productCode.ProductId == 0)
                        {
                            aPro_UOMData = this.m_Pro_UOMDA.GetByCode(ori_code);
                            if (aPro_UOMData == null || aPro_UOMData.Pro_UOMId == 0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            // A UOM code carries only a ProductId, so the warehouse comes from the
                            // product before the stock record is fetched.
                            int anbarId = m_ProductDA.GetAnbarIdByProductId(aPro_UOMData.ProductId);
                            aProduct_AnbarDATA = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                                anbarId, aPro_UOMData.ProductId);
                        }
                        else
                        {
                            aProduct_AnbarDATA = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                                _productCode.AnbarId, _productCode.ProductId);
                            // A missing stock record for the alternate code is reported by the
                            // null check below. The padded code
                            // replaces the product code so the grid line shows the code that was
                            // scanned.
                            if (aProduct_AnbarDATA != null)
                                aProduct_AnbarDATA.TheProduct.ProductCode = ori_code;
                        }
                    }
                    else
                    {
                        // A direct product-code match uses the product's own AnbarId and keeps its
                        // stored ProductCode.
                        aProduct_AnbarDATA =
                            this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductData.AnbarId,
                                aProductData.ProductId);
                    }

                    if (aProduct_AnbarDATA == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }


                    decimal theFew = 0;
                    string theAmount1 = myList[i].Amount;

                    // ItemType is compared with the Kilogram enum value cast to char. A weighed
                    // Amount is divided by 1000, so "1250" becomes 1.25, while other amounts are
                    // used as they are. A non-numeric Amount makes Convert.ToDecimal throw.
                    if (myList[i].ItemType == (char) ProductWeightUnitEnum.Kilogram)
                        theFew = Convert.ToDecimal(theAmount1) / 1000;
                    else
                        theFew = Convert.ToDecimal(theAmount1);

                    decimal theSalePrice = 0;

                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != (int) enSellType.Main)
                    {
                        Pro_SellTypeDATA aPro_SellTypeDATA =
                            this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(aProduct_AnbarDATA.TheProduct.ProductId,
                                my_SpeedInvoiceDATA.theCustomer.SellTypeId);

                        if (aPro_SellTypeDATA != null)
                        {
                            theSalePrice = aPro_SellTypeDATA.Price;

                            if (theSalePrice == (decimal) 0)
                                XtraMessageBox.Show(this,
                                    "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                        else
                        {
                            theSalePrice = 0;
                            XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else if (aProduct_AnbarDATA.TheProduct.IsSaleWithDiscount &&
                             aProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > (decimal) 0)
                        theSalePrice = aProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                    else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                        theSalePrice = aProduct_AnbarDATA.TheProduct.PurchasePrice;
                    else
                        theSalePrice = aProduct_AnbarDATA.TheProduct.SalePrice;

                    // The scale price is compared with theSalePrice truncated to int, so a
                    // computed 50000.75 against a scale price of 50000 counts as equal and keeps
                    // 50000.75. DifPriceWithDibal only controls whether a mismatch is reported,
                    // and SetPriceFromDibalScale chooses which price is used.
                    bool DifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");


                    decimal thePrice = 0;
                    if (DifPriceWithDibal == false)
                    {
                        // A record whose ItemCode has no DibalScaleItems entry aborts the whole
                        // import, even though the product itself was found.
                        DibalScaleItemsDATA aDibalScaleItemsDATA =
                            this.m_DibalScaleItemesDA.GetByCode((int) myList[i].ItemCode);

                        if (aDibalScaleItemsDATA != null)
                        {
                            if (aDibalScaleItemsDATA.Price != (int) theSalePrice)
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                    thePrice = aDibalScaleItemsDATA.Price;
                                else
                                    thePrice = theSalePrice;
                            }
                            else
                                thePrice = theSalePrice;
                        }
                        else
                        {
                            thePrice = theSalePrice;
                            XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                            return;
                        }
                    }
                    else
                    {
                        // Same lookup as the branch above, but a price mismatch is also shown to
                        // the user, with the scale item's Name1 and both prices.
                        DibalScaleItemsDATA aDibalScaleItemsDATA =
                            this.m_DibalScaleItemesDA.GetByCode((int) myList[i].ItemCode);

                        if (aDibalScaleItemsDATA != null)
                        {
                            if (aDibalScaleItemsDATA.Price != (int) theSalePrice)
                            {
                                XtraMessageBox.Show(this,
                                    "کاربر گرامی : \n\nقیمت کالای \n" + aDibalScaleItemsDATA.Name1 +
                                    "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                                    "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theSalePrice.ToString()) +
                                    "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(aDibalScaleItemsDATA.Price.ToString()) +
                                    "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                    thePrice = aDibalScaleItemsDATA.Price;
                                else
                                    thePrice = theSalePrice;
                            }
                            else
                                thePrice = theSalePrice;
                        }
                        else
                        {
                            thePrice = theSalePrice;
                            XtraMessageBox.Show(this, "code Is Invalid =" + myList[i].ItemCode);
                            return;
                        }
                    }


                    // Only records that passed the filter and every lookup reach this call, one
                    // grid line per record.
                    insertProductIntoGridview(aProduct_AnbarDATA,
                        aProduct_AnbarDATA.TheProduct.UOMId,
                        1,
                        aProduct_AnbarDATA.TheProduct.ProductCode, true, true, theFew, false, 0, true, (decimal) thePrice,
                        0);
                }
            }

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports MizanNet detail lines by PluNo, the same way as the LSG import. The quantity
        /// rule depends on the line's Weight and not on the product's weight unit.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA aProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData aProductData = new ProductData();

            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                int pluno = mylist.TheMizanNetDetail[i].PluNo;
                // A missing PLU aborts the import, and lines already inserted stay in the grid.
                aProductData = this.m_ProductDA.GetProductByPLUNO(pluno);
                if (aProductData == null)
                {
                    XtraMessageBox.Show(this,
                        "شماره حافظه " + pluno + " در کامپیوتر یافت نشد");
                    return;
                }
                else
                {
                    aProduct_AnbarDATA =
                        this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductData.AnbarId,
                                                                              aProductData.ProductId);
                }


                if (aProduct_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                decimal theFew = 0;

                // Any positive Weight is divided by 1000, so 750 becomes 0.75. Otherwise QTY is
                // used. The value passes through ToString before Convert.ToDecimal, so its string
                // form must parse in the current culture.
                if (mylist.TheMizanNetDetail[i].Weight > 0)
                    theFew = Convert.ToDecimal(mylist.TheMizanNetDetail[i].Weight.ToString()) / 1000;
                else
                    theFew = Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY.ToString());

                decimal theSalePrice = 0;

                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != (int) enSellType.Main)
                {
                    Pro_SellTypeDATA aPro_SellTypeDATA =
                        this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(aProduct_AnbarDATA.TheProduct.ProductId,
                                                                         my_SpeedInvoiceDATA.theCustomer.SellTypeId);

                    if (aPro_SellTypeDATA != null)
                    {
                        theSalePrice = aPro_SellTypeDATA.Price;

                        if (theSalePrice == (decimal) 0)
                            XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                    else
                    {
                        theSalePrice = 0;
                        XtraMessageBox.Show(this,
                            "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else if (aProduct_AnbarDATA.TheProduct.IsSaleWithDiscount &&
                         aProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > (decimal) 0)
                    theSalePrice = aProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                    theSalePrice = aProduct_AnbarDATA.TheProduct.PurchasePrice;
                else
                    theSalePrice = aProduct_AnbarDATA.TheProduct.SalePrice;

                
                // DifPriceWithDIGI only decides whether a mismatch between Uprice and the computed
                // price is reported. SetPriceFromDigiScale decides which of the two prices the
                // line gets.
                bool DifPriceWithDIGI = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");

                decimal thePrice = 0;
                
                if (!DifPriceWithDIGI)
                {
                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != theSalePrice)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                            thePrice = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        else
                            thePrice = theSalePrice;
                    }
                    else
                        thePrice = theSalePrice;
                }
                else
                {
                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != theSalePrice)
                    {
                        XtraMessageBox.Show(
                            "کاربر گرامی : \n\nقیمت کالای \n" + aProduct_AnbarDATA.TheProduct.ProductName +
                            "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                            "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theSalePrice.ToString()) +
                            "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMizanNetDetail[i].Uprice.ToString()) +
                            "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                            thePrice = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        else
                            thePrice = theSalePrice;
                    }
                    else
                        thePrice = theSalePrice;
                }

                // Each detail line becomes one grid line, with the last argument 0.
                insertProductIntoGridview(aProduct_AnbarDATA,
                                           aProduct_AnbarDATA.TheProduct.UOMId,
                                           1,
                                           aProduct_AnbarDATA.TheProduct.ProductCode, true, true, theFew, false, 0, true,
                                           (decimal)thePrice,0);
            }

            SelectActiveRowAndColumn();
        }
        
        /// <summary>
        /// Copies each receipt item into the grid with the item's own Few and Price, so no
        /// sell-type or scale price rule is applied. GhabzId is passed as the last argument of
        /// every inserted line.
        /// </summary>
        private void InsertProductsInGridXFromGhabzJamFlagCode(int gridView1FocusedRowHandle, GhabzDATA myGhabz)
        {

            Product_AnbarDATA aProduct_AnbarDATA = new Product_AnbarDATA();
           
            for (int i = 0; i < myGhabz.TheGhabzItemGridByDapper.Count; i++)
            {
               
               
                    // The stock record is looked up by the item's AnbarId and ProductId. A miss
                    // shows a message and stops, and earlier items stay in the grid.
                    aProduct_AnbarDATA =
                        this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myGhabz.TheGhabzItemGridByDapper[i].AnbarId,
                                                                              myGhabz.TheGhabzItemGridByDapper[i].ProductId);
                

                if (aProduct_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }              
                               
                insertProductIntoGridview(aProduct_AnbarDATA,
                                           aProduct_AnbarDATA.TheProduct.UOMId,
                                           1,
                                           aProduct_AnbarDATA.TheProduct.ProductCode, true, true, myGhabz.TheGhabzItemGridByDapper[i].Few, false, 0, 
                                           true,myGhabz.TheGhabzItemGridByDapper[i].Price,myGhabz.GhabzId);
            }

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Re-prices every grid row for the current customer. It does nothing unless
        /// ChangeSalePriceByChangingCustomer is set and a customer is assigned. Each row's Price,
        /// SubTotalPrice, DiscountPercent, DiscountValue, TotalBeforMaliatAvarez, Maliat, Avarez,
        /// TotalPrice and Description are rewritten in that order, because each value feeds the
        /// next.
        /// </summary>
        private void RefreshInvoiceItemPriceByChangeCustomer()
        {
            if (!ChangeSalePriceByChangingCustomer)
                return;

            if (my_SpeedInvoiceDATA.theCustomer != null)
            {
                Welvevik.MODEL.DATA.CustomerData aCustomerData =
                    my_SpeedInvoiceDATA.theCustomer;
                // Clears column filters so that DataRowCount and the row handles used below also
                // cover rows a filter would hide.
                gridView1.ClearColumnsFilter();

                for (int row = 0; row < gridView1.DataRowCount; row++)
                {
                    // IsChangedPrice becomes true only when a per-sell-type price record exists.
                    // It later decides whether the discount is suppressed.
                    bool IsChangedPrice = false;

                    object _anbarId = gridView1.GetRowCellValue(row, "AnbarId");
                    int productId = Convert.ToInt32(gridView1.GetRowCellValue(row, "ProductId"));
                    int anbarId = Convert.ToInt32(_anbarId);
                    Welvevik.MODEL.DATA.Product_AnbarDATA aProduct_AnbarData =
                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);

                    decimal few = Convert.ToDecimal(gridView1.GetRowCellValue(row, "Few"));
                    int UOMId = Convert.ToInt32(gridView1.GetRowCellValue(row, "UOMId"));
                    decimal fewInUOM = Convert.ToDecimal(gridView1.GetRowCellValue(row, "FewInUOM"));
                    decimal price = 0;


                    // Same price precedence as the import methods, worked out from the row's
                    // product and warehouse.
                    if (aCustomerData.SellTypeId != ((int) enSellType.Main))
                    {
                        Welvevik.MODEL.DATA.Pro_SellTypeDATA aPro_SellTypeDATA =
                            m_Pro_SellTypeDA.GetByProductId_SellTypeId(aProduct_AnbarData.ProductId,
                                aCustomerData.SellTypeId);

                        if (aPro_SellTypeDATA != null)
                        {
                            price = aPro_SellTypeDATA.Price;
                            IsChangedPrice = true;

                            if (price == (decimal) 0)
                                XtraMessageBox.Show(this,
                                    "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                        else
                        {
                            price = 0;
                            XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else if (aProduct_AnbarData.TheProduct.IsSaleWithDiscount &&
                             aProduct_AnbarData.TheProduct.SalePriceWithDiscount > (decimal) 0)
                        price = aProduct_AnbarData.TheProduct.SalePriceWithDiscount;
                    else if (aCustomerData.PriceByLastKharid)
                        price = aProduct_AnbarData.TheProduct.PurchasePrice;
                    else
                        price = aProduct_AnbarData.TheProduct.SalePrice;

                    // A row in an alternate unit (FewInUOM not 1) is re-priced per unit. For a
                    // non-Main sell type the base price is multiplied, for example 12 × 5000 =
                    // 60000. A Main customer takes the UOM record's SalePrice. If the returned UOM
                    // record does not match UOMId, the price becomes 0.
                    if (fewInUOM != 1)
                    {
                        Welvevik.MODEL.DATA.Pro_UOMDATA theUOM =
                            m_ProUOMDA.GetByProductId_UOMId(productId, UOMId);

                        if (theUOM.UOMId == UOMId)
                        {
                            if (aCustomerData.SellTypeId != ((int) enSellType.Main))
                                price = fewInUOM*price;
                            else
                                price = theUOM.SalePrice;
                        }
                        else
                            price = 0;
                    }

                    // Formatting with N0 rounds to a whole number with group separators, and
                    // Convert.ToDecimal parses it back in the current culture. For example 1234.6
                    // becomes "1,235" and then 1235. Every amount below is rounded the same way.
                    price = Convert.ToDecimal(String.Format("{0:N0}", price));

                    // PurchasePrice is refreshed from the product on each row, whatever price rule
                    // applied.
                    gridView1.SetRowCellValue(row, "PurchasePrice",
                        aProduct_AnbarData.TheProduct.PurchasePrice);
                    gridView1.SetRowCellValue(row, "Price", price);

                    // The subtotal uses the rounded unit price, for example theFew 2.5 × 1235 =
                    // 3087.5, which rounds to 3088.
                    decimal subTotalPrice = few*price;
                    subTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", subTotalPrice));
                    gridView1.SetRowCellValue(row, "SubTotalPrice",
                        subTotalPrice);

                    decimal discountPercent = 0;
                    decimal discountValue = 0;

                    // When NoDiscountAfterChangeCustomerWithSellTypePrice is set, rows priced from
                    // a sell-type record lose their discount. DeactiveSatriTakhfif turns off row
                    // discounts for all rows.
                    if (NoDiscountAfterChangeCustomerWithSellTypePrice && IsChangedPrice)
                    {
                        discountPercent = 0;
                        discountValue = 0;
                    }
                    else if (!DeactiveSatriTakhfif)
                    {
                        // The product's own PercentDiscount applies only when the row uses the
                        // product's base unit. Other units take the PercentDiscount of their UOM
                        // record, or 0 if that record does not match.
                        if (aProduct_AnbarData.TheProduct.UOMId == UOMId)
                            discountPercent = aProduct_AnbarData.TheProduct.PercentDiscount;
                        else
                        {
                            Welvevik.MODEL.DATA.Pro_UOMDATA theUOM =
                                m_ProUOMDA.GetByProductId_UOMId(aProduct_AnbarData.TheProduct.ProductId,
                                    UOMId);
                            if (theUOM.UOMId == UOMId)
                                discountPercent = theUOM.PercentDiscount;
                            else
                                discountPercent = 0;
                        }
                    }
                    else
                        discountPercent = 0;

                    gridView1.SetRowCellValue(row, "DiscountPercent", discountPercent);

                    // A discount value is computed only when the percent is above zero, even when
                    // ForceDiscountByValue switches it to theFew × DiscountValue. Otherwise it is
                    // the subtotal percentage: 100000 at 5 percent gives 5000.
                    if (discountPercent > (decimal) 0)
                    {
                        if (aProduct_AnbarData.TheProduct.ForceDiscountByValue)
                            discountValue = few*aProduct_AnbarData.TheProduct.DiscountValue;
                        else
                            discountValue = subTotalPrice*discountPercent/100;
                    }

                    discountValue = Convert.ToDecimal(String.Format("{0:N0}", discountValue));
                    gridView1.SetRowCellValue(row, "DiscountValue", discountValue);

                    // Maliat and Avarez are both computed from this discounted, rounded amount.
                    decimal Newprice = subTotalPrice - discountValue;
                    Newprice = Convert.ToDecimal(String.Format("{0:N0}", Newprice));
                    gridView1.SetRowCellValue(row, "TotalBeforMaliatAvarez", Newprice);

                    decimal maliat = 0;
                    decimal avarez = 0;

                    // Without Include_MaliatAvarez both stay zero. Example: Newprice 95000 with
                    // Maliat 6 gives 5700.
                    if (aProduct_AnbarData.TheProduct.Include_MaliatAvarez)
                    {
                        maliat = aProduct_AnbarData.TheProduct.Maliat*Newprice/100;
                        avarez = aProduct_AnbarData.TheProduct.Avarez*Newprice/100;
                    }

                    maliat = Convert.ToDecimal(String.Format("{0:N0}", maliat));
                    gridView1.SetRowCellValue(row, "Maliat", maliat);
                    avarez = Convert.ToDecimal(String.Format("{0:N0}", avarez));
                    gridView1.SetRowCellValue(row, "Avarez", avarez);

                    // The total is the discounted amount plus both rounded surcharges, so it
                    // always matches the cells shown.
                    decimal theTotalPrice = Newprice + maliat + avarez;
                    theTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", theTotalPrice));
                    gridView1.SetRowCellValue(row, "TotalPrice", theTotalPrice);

                    // A zero price marks the row with SafeFarsiStr(_EshantionText). A nonzero
                    // price clears the whole Description when it contains that text, not just the
                    // marker.
                    if (price == (decimal) 0)
                    {
                        gridView1.SetRowCellValue(row, "Description",
                            SafeFarsiStr(_EshantionText));
                    }
                    else
                    {
                        if (Convert.ToString(gridView1.GetRowCellValue(row, "Description")).IndexOf(
                                SafeFarsiStr(_EshantionText)) >= 0)
                            gridView1.SetRowCellValue(row, "Description", "");
                    }
                }
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the disposing path. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
