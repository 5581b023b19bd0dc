/*
 * Turns weighed or counted items read from Radin and DIGI MizanNet scales, and the items of a
 * stored Ghabz, into rows of the invoice grid, and reprices existing grid rows when the customer
 * changes. Each insert method loops over its source items, resolves a Product_AnbarDATA and a
 * quantity, works out a unit price, and hands everything to insertProductIntoGridview. After the
 * loop it calls SelectActiveRowAndColumn. The scale paths share one price rule: a per-sell-type
 * price when the customer's SellTypeId is not 1, otherwise the product's own discount, purchase or
 * sale price. Software settings then decide whether the scale's price or that computed price wins.
 * The repricing method recomputes price, discount, Maliat, Avarez and totals cell by cell,
 * rounding each to a whole number.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Adds one grid row per Radin receipt detail. The first item that cannot be resolved shows
        /// a message and returns at once. Rows already added for earlier items stay in the grid,
        /// and SelectActiveRowAndColumn is not reached.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            // These are reassigned for each detail; the instances created here are only replaced,
            // never read before assignment.
            Product_AnbarDATA m_Product_AnbarDATA = new Product_AnbarDATA();
            ProductData thisproductdata = new ProductData();

            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                // Product_id selects the lookup. A positive value is a PLU number looked up in the
                // product table, -1 marks a miscellaneous item resolved through settings, and 0 or
                // any other negative value is rejected.
                int currentcode = mylist.TheReceiptDetail[i].Product_id;

                if (currentcode > 0) //radin
                {
                    thisproductdata = m_ProductDA.GetProductByPLUNO(currentcode);
                    if (thisproductdata == null)
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + currentcode.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                    else
                    {
                        // The PLU lookup gives only the AnbarId and ProductId pair; the full
                        // product-in-Anbar record used for pricing and insertion comes from this
                        // second lookup.
                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(thisproductdata.AnbarId, thisproductdata.ProductId);
                        if (m_Product_AnbarDATA == null)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                else if (currentcode == -1)
                {
                    if (mylist.TheReceiptDetail[i].Unit == 'W')
                    {
                        //کالای متفرقه وزنی
                        int AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                        // A setting value of 0 or less is treated as not configured.
                        if (AnbarIdMotefareghe > 0)
                        {
                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(AnbarIdMotefareghe);
                            if (m_Product_AnbarDATA == null)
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
                        //کالای متفرقه تعدادی
                        int AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                        if (AnbarIdMotefareghe > 0)
                        {
                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(AnbarIdMotefareghe);
                            if (m_Product_AnbarDATA == null)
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
                        XtraMessageBox.Show(this, "نوع کالا ( وزنی یا تعدادی ) در دیتابیس مشخص نشده است");
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }

                // Few is the row quantity. Weighed items arrive in grams and are divided by 1000;
                // for example 1250 becomes 1.25. Counted items are used unchanged.
                decimal few = 0;
                if (mylist.TheReceiptDetail[i].Unit == 'W')
                {
                    few = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString()) / 1000;
                }
                else
                {
                    few = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString());
                }


                decimal priceFromPosCode = 0;
                decimal mysaleprice = 0;

                // Only PLU-resolved items are priced from the database and compared with the
                // scale; miscellaneous items (-1) skip straight to the scale's own price below.
                if (currentcode != -1)
                {
                    // SellTypeId 1 means the product's own prices apply. Any other value reads the
                    // price from the product and sell-type table, and a missing or zero entry
                    // gives price 0 after a warning.
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId
                                                        (m_Product_AnbarDATA.TheProduct.ProductId,
                                                         my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (pro_SellTypeDATA != null)
                        {
                            priceFromPosCode = pro_SellTypeDATA.Price;
                            if (priceFromPosCode == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            priceFromPosCode = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        // The discount price is used only when discount sale is enabled and that
                        // price is positive; otherwise PriceByLastKharid picks the purchase price
                        // over the sale price.
                        if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && (m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0))
                        {
                            priceFromPosCode = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                priceFromPosCode = m_Product_AnbarDATA.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                priceFromPosCode = m_Product_AnbarDATA.TheProduct.SalePrice;
                            }
                        }
                    }

                    // DifPriceWithRadin only controls whether a mismatch is announced. In both
                    // branches SetPriceFromRadinScale decides the result when prices differ. For
                    // example, with a scale price of 52000, a computed price of 50000 and
                    // SetPriceFromRadinScale on, the row gets 52000; with it off, the row gets
                    // 50000.
                    if (m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin") == false)
                    {
                        if (Convert.ToDecimal(mylist.TheReceiptDetail[i].Price) != priceFromPosCode)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                mysaleprice = Convert.ToDecimal(mylist.TheReceiptDetail[i].Price);
                            }
                            else
                            {
                                mysaleprice = priceFromPosCode;
                            }
                        }
                        else
                        {
                            mysaleprice = priceFromPosCode;
                        }
                    }
                    else
                    {
                        if (Convert.ToDecimal(mylist.TheReceiptDetail[i].Price) != priceFromPosCode)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nقیمت کالای \n" + m_Product_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                                                 "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(priceFromPosCode.ToString()) +
                                                 "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[i].Price.ToString()) +
                                                 "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                mysaleprice = Convert.ToDecimal(mylist.TheReceiptDetail[i].Price);
                            }
                            else
                            {
                                mysaleprice = priceFromPosCode;
                            }
                        }
                        else
                        {
                            mysaleprice = priceFromPosCode;
                        }
                    }
                }
                else
                {
                    mysaleprice = Convert.ToDecimal(mylist.TheReceiptDetail[i].Price);
                    // For miscellaneous items the scale price may be multiplied by 10 under this
                    // flag, so 1500 on the scale becomes 15000.
                    if (this.RadinScaleMotefareghePriceZarbdar10)
                    {
                        mysaleprice *= 10;
                    }
                }


                // The last argument is 0 here; the Ghabz path passes its GhabzId in that position.
                insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, m_Product_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, true, mysaleprice, 0);
            }

            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Same flow as the Radin import, but every detail is resolved by PluNo with no
        /// miscellaneous case, so any unknown PLU stops the import with earlier rows left in place.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA m_Product_AnbarDATA = new Product_AnbarDATA();
            ProductData thisproductdata = new ProductData();

            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                int currentcode = mylist.TheMizanNetDetail[i].PluNo;

                thisproductdata = m_ProductDA.GetProductByPLUNO(currentcode);
                if (thisproductdata == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + currentcode.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                else
                {
                    m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(thisproductdata.AnbarId, thisproductdata.ProductId);
                    if (m_Product_AnbarDATA == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                decimal few = 0;
                // A positive Weight marks a weighed item, converted from grams (500 becomes 0.5).
                // Otherwise QTY is the count, so Weight 0 with QTY 3 gives 3.
                if (mylist.TheMizanNetDetail[i].Weight > 0)
                {
                    few = Convert.ToDecimal(mylist.TheMizanNetDetail[i].Weight.ToString()) / 1000;
                }
                else
                {
                    few = Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY.ToString());
                }


                decimal priceFromPosCode = 0;
                // Same sell-type and product price rule as the Radin import.
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId
                                                    (m_Product_AnbarDATA.TheProduct.ProductId,
                                                     my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                    if (pro_SellTypeDATA != null)
                    {
                        priceFromPosCode = pro_SellTypeDATA.Price;
                        if (priceFromPosCode == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }

                    }
                    else
                    {
                        priceFromPosCode = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && (m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0))
                    {
                        priceFromPosCode = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                        {
                            priceFromPosCode = m_Product_AnbarDATA.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            priceFromPosCode = m_Product_AnbarDATA.TheProduct.SalePrice;
                        }
                    }
                }

                // The setting is read again for every detail, so all settings lookups run once per
                // item.
                bool myDifPriceWithDIGI = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");

                decimal mysaleprice = 0;
                // As with Radin, DifPriceWithDIGI only adds the mismatch warning.
                // SetPriceFromDigiScale chooses between Uprice and the computed price whenever
                // they differ.
                if (!myDifPriceWithDIGI)
                {
                    if (Convert.ToDecimal(mylist.TheMizanNetDetail[i].Uprice) != priceFromPosCode)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {
                            mysaleprice = Convert.ToDecimal(mylist.TheMizanNetDetail[i].Uprice);
                        }
                        else
                        {
                            mysaleprice = priceFromPosCode;
                        }
                    }
                    else
                    {
                        mysaleprice = priceFromPosCode;
                    }
                }
                else
                {
                    if (Convert.ToDecimal(mylist.TheMizanNetDetail[i].Uprice) != priceFromPosCode)
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nقیمت کالای \n" + m_Product_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                                             "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(priceFromPosCode.ToString()) +
                                             "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMizanNetDetail[i].Uprice.ToString()) +
                                             "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {
                            mysaleprice = Convert.ToDecimal(mylist.TheMizanNetDetail[i].Uprice);
                        }
                        else
                        {
                            mysaleprice = priceFromPosCode;
                        }
                    }
                    else
                    {
                        mysaleprice = priceFromPosCode;
                    }
                }

                insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, m_Product_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, true, mysaleprice, 0);
            }

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Copies a Ghabz's items into the grid, taking quantity and price directly from each item
        /// rather than recomputing them. It passes the GhabzId to the insert call, and stops at the
        /// first item whose Anbar and product pair is not found.
        /// </summary>
        private void InsertProductsInGridXFromGhabzJamFlagCode(int gridView1FocusedRowHandle, GhabzDATA myGhabz)
        {
            Product_AnbarDATA m_Product_AnbarDATA = new Product_AnbarDATA();
            for (int i = 0; i < myGhabz.TheGhabzItemGridByDapper.Count; i++)
            {
                m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myGhabz.TheGhabzItemGridByDapper[i].AnbarId,
                    myGhabz.TheGhabzItemGridByDapper[i].ProductId);

                if (m_Product_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, m_Product_AnbarDATA.TheProduct.ProductCode, true, true, myGhabz.TheGhabzItemGridByDapper[i].Few, false, 0, true, myGhabz.TheGhabzItemGridByDapper[i].Price, myGhabz.GhabzId);
            }

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Opens the cash drawer and shows any exception's message instead of letting it escape the
        /// click handler.
        /// </summary>
        private void barButtonItem_OpenCashDrawer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_CommonDA.OpenCashDrawer();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Behaves the same as the other cash drawer button, for the second bar item.
        /// </summary>
        private void barButtonItem_OpenCashDrawerTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_CommonDA.OpenCashDrawer();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Recomputes each grid row after a customer change: Price, PurchasePrice, SubTotalPrice,
        /// DiscountPercent, DiscountValue, TotalBeforMaliatAvarez, Maliat, Avarez, TotalPrice and
        /// Description. It does nothing when the feature flag is off or no customer is set. Each
        /// value is computed from local variables and written in order, so later cells depend on
        /// the rounded earlier ones.
        /// </summary>
        private void RefreshInvoiceItemPriceByChangeCustomer()
        {
            if (!this.ChangeSalePriceByChangingCustomer)
            {
                return;
            }

            if (my_SpeedInvoiceDATA.theCustomer != null)
            {
                var customer = my_SpeedInvoiceDATA.theCustomer;
                // The filter is cleared first so that DataRowCount and the row indexes cover every
                // data row, not only those a filter leaves visible.
                this.gridView1.ClearColumnsFilter();
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    // Set only when a sell-type price record exists, even if its price is 0. It
                    // later decides whether discounts are suppressed.
                    bool mycustomerSellTypeIsSet = false;
                    object myAnbarId = this.gridView1.GetRowCellValue(i, "AnbarId");
                    int myProductId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                    int myAnbarIdInGridview = Convert.ToInt32(myAnbarId);
                    Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarIdInGridview, myProductId);
                    decimal myFew = Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Few"));
                    int myUOMId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "UOMId"));
                    decimal myFewInUOM = Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "FewInUOM"));

                    decimal myPrice = 0;
                    // Same base-unit price rule as the scale imports.
                    if (customer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId
                                                        (m_Product_AnbarDATA.ProductId,
                                                            customer.SellTypeId);
                        if (pro_SellTypeDATA != null)
                        {
                            myPrice = pro_SellTypeDATA.Price;
                            mycustomerSellTypeIsSet = true;
                            if (myPrice == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            myPrice = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && (m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0))
                        {
                            myPrice = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            if (customer.PriceByLastKharid)
                            {
                                myPrice = m_Product_AnbarDATA.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                myPrice = m_Product_AnbarDATA.TheProduct.SalePrice;
                            }
                        }
                    }

                    // A FewInUOM other than 1 means the row uses a non-base unit. With a sell
                    // type, the base price is scaled, so FewInUOM 12 at 5000 gives 60000. Without
                    // one, the unit's own SalePrice replaces the price computed above. If the
                    // returned unit does not match, the price becomes 0.
                    if (myFewInUOM != 1)
                    {
                        Pro_UOMDATA pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(myProductId, myUOMId);
                        if (pro_UOMDATA.UOMId == myUOMId)
                        {
                            if (customer.SellTypeId != 1)
                            {
                                myPrice = myFewInUOM * myPrice;
                            }
                            else
                            {
                                myPrice = pro_UOMDATA.SalePrice;
                            }
                        }
                        else
                        {
                            myPrice = 0;
                        }
                    }
                    // Formatting with N0 and parsing back rounds to a whole number, so 1234.6
                    // becomes 1235. The same round-trip is applied to every amount below.
                    myPrice = Convert.ToDecimal(string.Format("{0:N0}", myPrice));

                    this.gridView1.SetRowCellValue(i, "PurchasePrice", m_Product_AnbarDATA.TheProduct.PurchasePrice);
                    this.gridView1.SetRowCellValue(i, "Price", myPrice);

                    // The subtotal uses Few, the row quantity, times the per-unit price just
                    // rounded.
                    decimal mySubTotalPrice = myFew * myPrice;
                    mySubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", mySubTotalPrice));
                    this.gridView1.SetRowCellValue(i, "SubTotalPrice", mySubTotalPrice);

                    decimal myDiscountPercent_radin = 0;
                    decimal myDiscountValue_radin = 0;
                    // When NoDiscountAfterChangeCustomerWithSellTypePrice is on and a sell-type
                    // price was found, the row gets no discount. Otherwise DeactiveSatriTakhfif
                    // turns row discounts off, and the percent comes from the product for its base
                    // unit or from the unit record for other units.
                    if (this.NoDiscountAfterChangeCustomerWithSellTypePrice && mycustomerSellTypeIsSet != false)
                    {
                        myDiscountPercent_radin = 0;
                        myDiscountValue_radin = 0;
                    }
                    else
                    {
                        if (!this.DeactiveSatriTakhfif)
                        {
                            if (m_Product_AnbarDATA.TheProduct.UOMId == myUOMId)
                            {
                                myDiscountPercent_radin = m_Product_AnbarDATA.TheProduct.PercentDiscount;
                            }
                            else
                            {
                                Pro_UOMDATA pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(m_Product_AnbarDATA.TheProduct.ProductId, myUOMId);
                                if (pro_UOMDATA.UOMId == myUOMId)
                                {
                                    myDiscountPercent_radin = pro_UOMDATA.PercentDiscount;
                                }
                                else
                                {
                                    myDiscountPercent_radin = 0;
                                }
                            }
                        }
                        else
                        {
                            myDiscountPercent_radin = 0;
                        }
                    }

                    this.gridView1.SetRowCellValue(i, "DiscountPercent", myDiscountPercent_radin);

                    // With a positive percent, ForceDiscountByValue switches to a fixed amount per
                    // unit. For example, Few 2 with DiscountValue 3000 gives 6000. Otherwise the
                    // discount is a percent of the subtotal, so 5% of 100000 gives 5000. A zero
                    // percent always yields 0.
                    if (myDiscountPercent_radin > 0)
                    {
                        if (m_Product_AnbarDATA.TheProduct.ForceDiscountByValue)
                        {
                            myDiscountValue_radin = myFew * m_Product_AnbarDATA.TheProduct.DiscountValue;
                        }
                        else
                        {
                            myDiscountValue_radin = mySubTotalPrice * myDiscountPercent_radin / 100;
                        }
                    }
                    else
                    {
                        myDiscountValue_radin = mySubTotalPrice * myDiscountPercent_radin / 100;
                    }

                    myDiscountValue_radin = Convert.ToDecimal(string.Format("{0:N0}", myDiscountValue_radin));
                    this.gridView1.SetRowCellValue(i, "DiscountValue", myDiscountValue_radin);

                    // Discount is taken off before Maliat and Avarez, so both percentages apply to
                    // the discounted amount.
                    decimal myTotalBeforMaliatAvarez = mySubTotalPrice - myDiscountValue_radin;
                    myTotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", myTotalBeforMaliatAvarez));
                    this.gridView1.SetRowCellValue(i, "TotalBeforMaliatAvarez", myTotalBeforMaliatAvarez);

                    decimal myMaliat = 0;
                    decimal myAvarez = 0;
                    // Both charges apply only when SetAvarezMaliatInFori is on and the product
                    // includes them. For example, 95000 with Maliat 6 and Avarez 3 gives 5700 and
                    // 2850, for a TotalPrice of 103550.
                    if (this.SetAvarezMaliatInFori && m_Product_AnbarDATA.TheProduct.Include_MaliatAvarez)
                    {
                        myMaliat = m_Product_AnbarDATA.TheProduct.Maliat * myTotalBeforMaliatAvarez / 100;
                        myAvarez = m_Product_AnbarDATA.TheProduct.Avarez * myTotalBeforMaliatAvarez / 100;
                    }

                    myMaliat = Convert.ToDecimal(string.Format("{0:N0}", myMaliat));
                    this.gridView1.SetRowCellValue(i, "Maliat", myMaliat);
                    myAvarez = Convert.ToDecimal(string.Format("{0:N0}", myAvarez));
                    this.gridView1.SetRowCellValue(i, "Avarez", myAvarez);

                    decimal myTotalPrice = myTotalBeforMaliatAvarez + myMaliat + myAvarez;
                    myTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myTotalPrice));
                    this.gridView1.SetRowCellValue(i, "TotalPrice", myTotalPrice);

                    // A zero price marks the row with the _EshantionText description. A non-zero
                    // price clears the whole Description if it contains that text, including any
                    // other text in it.
                    if (myPrice == 0)
                    {
                        this.gridView1.SetRowCellValue(i, "Description", SafeFarsiStr(_EshantionText));
                    }
                    else
                    {
                        if (Convert.ToString(this.gridView1.GetRowCellValue(i, "Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                        {
                            this.gridView1.SetRowCellValue(i, "Description", "");
                        }
                    }
                }
            }
        }
    }
}
