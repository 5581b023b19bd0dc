/*
 * Turns lines from external sources into rows of the invoice grid, and reprices the rows already
 * in the grid when the customer changes. Three importers read a list: RADIN scale receipts,
 * DigiNet scale totals and ghabz items. For each line they resolve a Product_AnbarDATA, work out
 * the quantity and unit price, and pass them to insertProductIntoGridview. The scale importers
 * work out a price from the customer's sell type or the product's own prices, then compare it with
 * the scale's price using software settings. RefreshInvoiceItemPriceByChangeCustomer rewrites
 * price, discount, tax and total cells in place for every grid row. The file also holds two cash
 * drawer handlers and the form's Dispose.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.ServiceProcess;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    using System.IO.Compression;

    using RestSharp;

    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region Insert Product From Radin
        /// <summary>
        /// Adds one grid row per RADIN receipt detail, then moves the focus back to the active row
        /// and column. If any line fails a lookup, a message is shown and the method returns at
        /// once. Rows already added for earlier details stay in the grid, and
        /// SelectActiveRowAndColumn is not reached.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            // Both objects are overwritten on each pass, so their first values only matter until
            // the first detail is resolved.
            Product_AnbarDATA theProduct_AnbarData = new Product_AnbarDATA();
            ProductData MyPluProductData = new ProductData();

            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int clickedItemId0 = mylist.TheReceiptDetail[i].Product_id;
                // A positive Product_id is a PLU number. It is looked up as a product first, and
                // then as the product-warehouse pair made of that product's AnbarId and ProductId.
                if (clickedItemId0 > 0)
                {
                    MyPluProductData = m_ProductDA.GetProductByPLUNO(clickedItemId0);
                    if (MyPluProductData == null)
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + clickedItemId0.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                    theProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyPluProductData.AnbarId, MyPluProductData.ProductId);
                    if (theProduct_AnbarData == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else if (clickedItemId0 == -1)
                {
                    // A Product_id of -1 marks a line that has no PLU. Its product-warehouse id
                    // comes from a software setting chosen by the unit: 'W' or 'Q'. Any other unit
                    // stops the import.
                    if (mylist.TheReceiptDetail[i].Unit == 'W')
                    {
                        // GetIdByName must return a positive id. Zero or less means the setting is
                        // not configured and the import stops.
                        int _pid = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                        if (_pid > 0)
                        {
                            theProduct_AnbarData = m_Product_AnbarDA.GetByIdByDapper(_pid);
                            if (theProduct_AnbarData == null)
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
                        int _pid = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                        if (_pid > 0)
                        {
                            theProduct_AnbarData = m_Product_AnbarDA.GetByIdByDapper(_pid);
                            if (theProduct_AnbarData == null)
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
                    // A Product_id of 0, or any negative value other than -1, is rejected.
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }
                //تعداد ارسال شده از ترازو یک کیلویی است ولی من همواره باید گرمی در نظر بگیرم

                decimal Few = 0;

                // For unit 'W' the scale's Weight_quantity is divided by 1000, so 1250 becomes a
                // Few of 1.25. Every other unit, including 'Q', uses the value unchanged. The
                // value goes through ToString before Convert.ToDecimal, so it is parsed with the
                // current culture.
                if (mylist.TheReceiptDetail[i].Unit == 'W')
                    Few = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString()) / 1000;
                else
                    Few = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString());

                // myNewprice is the price this program works out. myNewprice0 is the price
                // actually passed to the grid.
                decimal myNewprice = 0;
                decimal myNewprice0 = 0;

                // Only PLU lines get a computed price. Lines marked -1 take the scale's price
                // directly in the else branch below.
                if (clickedItemId0 != -1)
                {

                    // A SellTypeId other than 1 prices the line from the Pro_SellType entry for
                    // this product. A missing entry, or a price of 0, gives a zero price after a
                    // message.
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA _Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theProduct_AnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (_Pro_SellTypeDATA != null)
                        {
                            myNewprice = _Pro_SellTypeDATA.Price;
                            if (myNewprice == 0)
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                        else
                        {
                            myNewprice = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }

                    }
                    else
                    {

                        // With sell type 1, the discounted sale price wins only if the product is
                        // flagged for it and that price is positive. Otherwise the customer's
                        // PriceByLastKharid flag picks the purchase price or the sale price.
                        if (theProduct_AnbarData.TheProduct.IsSaleWithDiscount && theProduct_AnbarData.TheProduct.SalePriceWithDiscount > 0)
                        {
                            myNewprice = theProduct_AnbarData.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {

                            if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                myNewprice = theProduct_AnbarData.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                myNewprice = theProduct_AnbarData.TheProduct.SalePrice;
                            }
                        }

                    }




                    // When DifPriceWithRadin is false, a mismatch with the scale price is settled
                    // with no message. Either way, SetPriceFromRadinScale decides whether the
                    // scale price or the computed price is kept. When the two prices are equal,
                    // the choice makes no difference.
                    if (m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin") == false)
                    {

                        if ((decimal)mylist.TheReceiptDetail[i].Price != myNewprice)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") == true)
                            {
                                myNewprice0 = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                myNewprice0 = myNewprice;
                            }
                        }
                        else
                        {
                            myNewprice0 = myNewprice;
                        }
                    }
                    else if ((decimal)mylist.TheReceiptDetail[i].Price != myNewprice)
                    {
                        // Shows both prices side by side on each mismatching line. The line still
                        // goes on, and the price is then chosen by SetPriceFromRadinScale.
                        DialogResult DialogResult2 = XtraMessageBox.Show("کاربر گرامی : \n\nقیمت کالای \n" + theProduct_AnbarData.TheProduct.ProductName
                            + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(myNewprice.ToString())
                            + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[i].Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") == true)
                        {
                            myNewprice0 = (decimal)mylist.TheReceiptDetail[i].Price;

                        }
                        else
                        {
                            myNewprice0 = myNewprice;
                        }
                    }
                    else
                    {
                        myNewprice0 = myNewprice;
                    }
                }
                else
                {
                    // Lines marked -1 use the scale's price as it stands.
                    myNewprice0 = (decimal)mylist.TheReceiptDetail[i].Price;

                    // When the RadinScaleMotefareghePriceZarbdar10 flag is set, the price is
                    // multiplied by 10, so 4500 becomes 45000.
                    if (RadinScaleMotefareghePriceZarbdar10)
                        myNewprice0 = myNewprice0 * 10;

                }




                // Every line is passed in with UOM count 1, the product's own UOMId and code, the
                // computed Few and myNewprice0. The flag arguments match those of the DigiNet call
                // below, where they are named, and the last argument is 0.
                insertProductIntoGridview(theProduct_AnbarData,
                                                theProduct_AnbarData.TheProduct.UOMId,
                                                1,
                                                theProduct_AnbarData.TheProduct.ProductCode,
                                                true,
                                                true,
                                                Few,
                                                false,
                                                0,
                                                true,
                                                myNewprice0,
                                                0);

            }

            // Runs only after every detail has been added.
            SelectActiveRowAndColumn();
        }

        #endregion

        #region Insert Product From DigiNet Scale
        /// <summary>
        /// Same flow as the RADIN import, but every DigiNet line must carry a PLU number. There is
        /// no branch for lines without one. As above, a failed lookup returns early and keeps the
        /// rows already added.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA theProduct_AnbarData = new Product_AnbarDATA();

            ProductData MyPluProductData = new ProductData();

            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                // PluNo is used without a range check. Any value is passed to GetProductByPLUNO,
                // and a null result stops the import.
                int clickedItemId0 = mylist.TheMizanNetDetail[i].PluNo;

                MyPluProductData = m_ProductDA.GetProductByPLUNO(clickedItemId0);
                if (MyPluProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + clickedItemId0.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                theProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyPluProductData.AnbarId, MyPluProductData.ProductId);
                if (theProduct_AnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }


                //تعداد ارسال شده از ترازو یک کیلویی است ولی من همواره باید گرمی در نظر بگیرم

                decimal Few = 0;

                // A positive Weight is read as grams and divided by 1000, so 750 gives a Few of
                // 0.75. A zero or negative weight falls back to the QTY count.
                if (mylist.TheMizanNetDetail[i].Weight > 0)
                    Few = Convert.ToDecimal(mylist.TheMizanNetDetail[i].Weight.ToString()) / 1000;
                else
                    Few = Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY.ToString());

                decimal myNewprice = 0;

                // Same price rule as the RADIN import: first the sell type price, then the
                // discounted price, then the purchase price or the sale price.
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA _Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(
                                                                                                    theProduct_AnbarData.TheProduct.ProductId,
                                                                                                    my_SpeedInvoiceDATA.theCustomer.SellTypeId
                                                                                                   );
                    if (_Pro_SellTypeDATA != null)
                    {
                        myNewprice = _Pro_SellTypeDATA.Price;
                        if (myNewprice == 0)
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                    else
                    {
                        myNewprice = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {

                    if (theProduct_AnbarData.TheProduct.IsSaleWithDiscount && theProduct_AnbarData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        myNewprice = theProduct_AnbarData.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {

                        if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                        {
                            myNewprice = theProduct_AnbarData.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            myNewprice = theProduct_AnbarData.TheProduct.SalePrice;
                        }
                    }

                }


                // Read again for every line, so changing the setting during an import affects the
                // lines that follow.
                bool DifPriceWithDIGI = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");

                decimal myNewprice0 = 0;

                // DifPriceWithDIGI only controls whether a mismatch warning appears.
                // SetPriceFromDigiScale decides whether Uprice or the computed price is kept.
                if (DifPriceWithDIGI == false)
                {

                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != myNewprice)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale") == true)
                        {
                            myNewprice0 = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        }
                        else
                        {
                            myNewprice0 = myNewprice;
                        }
                    }
                    else
                    {
                        myNewprice0 = myNewprice;
                    }
                }
                else if ((decimal)mylist.TheMizanNetDetail[i].Uprice != myNewprice)
                {
                    // The warning lists both prices. The line is still added after it.
                    DialogResult DialogResult2 = XtraMessageBox.Show("کاربر گرامی : \n\nقیمت کالای \n" + theProduct_AnbarData.TheProduct.ProductName
                            + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(myNewprice.ToString())
                            + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMizanNetDetail[i].Uprice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale") == true)
                    {
                        myNewprice0 = (decimal)mylist.TheMizanNetDetail[i].Uprice;

                    }
                    else
                    {
                        myNewprice0 = myNewprice;
                    }
                }
                else
                {
                    myNewprice0 = myNewprice;
                }

                {
                    // The flags are passed as the inline comments name them. The last argument is
                    // 0 for scale imports.
                    insertProductIntoGridview(theProduct_AnbarData, theProduct_AnbarData.TheProduct.UOMId, 1, theProduct_AnbarData.TheProduct.ProductCode,
                                                                                                                            true,//InvoiceAExistInDB
                                                                                                                            true,
                                                                                                                            Few,
                                                                                                                            false,//StartFromSpeedInvoiceAForm
                                                                                                                            0,
                                                                                                                            true,  // GetPriceFromScale
                                                                                                                            myNewprice0,
                                                                                                                            0);
                }

            }

            SelectActiveRowAndColumn();
        }

        #endregion

        #region Insert Product From Ghabz JamFlagCode
        /// <summary>
        /// Copies ghabz items into the grid with no price logic. Each item's own Few and Price are
        /// used as they are, and the GhabzId is passed as the last argument.
        /// </summary>
        private void InsertProductsInGridXFromGhabzJamFlagCode(int gridView1FocusedRowHandle, GhabzDATA myGhabz)
        {
            Product_AnbarDATA theProduct_AnbarData = new Product_AnbarDATA();

            for (int i = 0; i < myGhabz.TheGhabzItemGridByDapper.Count; i++)
            {

                // The product-warehouse pair comes straight from the item's AnbarId and ProductId.
                // If none is found, the import stops and keeps the rows already added.
                theProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myGhabz.TheGhabzItemGridByDapper[i].AnbarId, myGhabz.TheGhabzItemGridByDapper[i].ProductId);
                if (theProduct_AnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                insertProductIntoGridview(theProduct_AnbarData, theProduct_AnbarData.TheProduct.UOMId, 1, theProduct_AnbarData.TheProduct.ProductCode,
                    true,
                    true,
                    myGhabz.TheGhabzItemGridByDapper[i].Few,
                    false,
                    0,
                    true,
                    myGhabz.TheGhabzItemGridByDapper[i].Price,
                    myGhabz.GhabzId);


            }

            SelectActiveRowAndColumn();
        }

        #endregion


        /// <summary>
        /// Any exception from OpenCashDrawer is caught, and its message is shown to the user
        /// instead of spreading further.
        /// </summary>
        private void barButtonItem_OpenCashDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_CommonDA.OpenCashDrawer();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// Does the same as the handler above, for a second toolbar button.
        /// </summary>
        private void barButtonItem_OpenCashDrawerTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                m_CommonDA.OpenCashDrawer();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// Reprices every grid row for the current customer, in this order: unit price, subtotal,
        /// discount, the amount before Maliat and Avarez, Maliat and Avarez, and the total. Each
        /// value is written back into its cell.
        /// </summary>
        private void RefreshInvoiceItemPriceByChangeCustomer()
        {
            // Does nothing unless ChangeSalePriceByChangingCustomer is set, and does nothing when
            // no customer is assigned.
            if (ChangeSalePriceByChangingCustomer == false)
            {
                return;
            }
            if (my_SpeedInvoiceDATA.theCustomer != null)
            {
                CustomerData myNewCustomer = my_SpeedInvoiceDATA.theCustomer;
                // The column filters are cleared first, so DataRowCount and the row handles 0 to
                // DataRowCount-1 cover every data row, not only the visible ones.
                gridView1.ClearColumnsFilter();

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    bool SellTypeCusIsNotOneAndExistInSellTypeItem = false;
                    object anbarId = gridView1.GetRowCellValue(i, "AnbarId");
                    int productId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    int myInt32AnbarId = Convert.ToInt32(anbarId);
                    // The product-warehouse record is fetched again for each row from its AnbarId
                    // and ProductId cells. Its result is used without a null check.
                    Product_AnbarDATA theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myInt32AnbarId, productId);
                    decimal few0 = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                    int uomid = Convert.ToInt32(gridView1.GetRowCellValue(i, "UOMId"));
                    decimal uomFew = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                    decimal unitPrice = 0;
                    // Same choice of base price as the importers.
                    // SellTypeCusIsNotOneAndExistInSellTypeItem records that a Pro_SellType entry
                    // was found, and the discount step relies on it.
                    if (myNewCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA _Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theProduct_Anbar.ProductId, myNewCustomer.SellTypeId);
                        if (_Pro_SellTypeDATA != null)
                        {
                            unitPrice = _Pro_SellTypeDATA.Price;
                            SellTypeCusIsNotOneAndExistInSellTypeItem = true;
                            if (unitPrice == 0)
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                        else
                        {
                            unitPrice = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }

                    }
                    else
                    {

                        if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                        {
                            unitPrice = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {

                            if (myNewCustomer.PriceByLastKharid)
                            {
                                unitPrice = theProduct_Anbar.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                unitPrice = theProduct_Anbar.TheProduct.SalePrice;
                            }
                        }
                    }

                    // A row sold in another unit of measure (FewInUOM not 1) gets its price from
                    // the Pro_UOM entry for that product and unit. With a sell type the base price
                    // is scaled, so 3 × 20000 gives 60000. Otherwise the unit's own SalePrice
                    // replaces it. If the entry's UOMId differs, the price is 0.
                    if (uomFew != 1)
                    {
                        Pro_UOMDATA theProUOM = m_ProUOMDA.GetByProductId_UOMId(productId, uomid);
                        if (theProUOM.UOMId == uomid)
                        {
                            if (myNewCustomer.SellTypeId != 1)
                            {
                                unitPrice = uomFew * unitPrice;
                            }
                            else
                            {
                                unitPrice = theProUOM.SalePrice;
                            }
                        }
                        else
                        {
                            unitPrice = 0;
                        }
                    }
                    // Formatting with N0 and parsing back rounds to a whole number in the current
                    // culture. For example, 12345.6 becomes 12346. The same round trip is applied
                    // to each amount below.
                    unitPrice = Convert.ToDecimal(string.Format("{0:N0}", unitPrice));
                    gridView1.SetRowCellValue(i, "PurchasePrice", theProduct_Anbar.TheProduct.PurchasePrice);
                    gridView1.SetRowCellValue(i, "Price", unitPrice);
                    // The subtotal multiplies the row's Few cell by the unit price just worked
                    // out. The PurchasePrice cell is refreshed from the product as well.
                    decimal subTotalPrice = few0 * unitPrice;
                    subTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", subTotalPrice));
                    gridView1.SetRowCellValue(i, "SubTotalPrice", subTotalPrice);
                    decimal discountPercent = 0;
                    decimal discountValue = 0;
                    // When NoDiscountAfterChangeCustomerWithSellTypePrice is set and a sell type
                    // price was found, the discount is forced to zero. When DeactiveSatriTakhfif
                    // is set, the discount is also zero.
                    if (NoDiscountAfterChangeCustomerWithSellTypePrice && SellTypeCusIsNotOneAndExistInSellTypeItem != false)
                    {
                        discountPercent = 0;
                        discountValue = 0;
                    }
                    else if (!DeactiveSatriTakhfif)
                    {
                        // A row in the product's base unit takes the product's PercentDiscount.
                        // Other units take the PercentDiscount of their Pro_UOM entry, or 0 if the
                        // entry's UOMId does not match.
                        if (theProduct_Anbar.TheProduct.UOMId == uomid)
                        {
                            discountPercent = theProduct_Anbar.TheProduct.PercentDiscount;
                        }
                        else
                        {
                            Pro_UOMDATA theProUOM0 = m_ProUOMDA.GetByProductId_UOMId(theProduct_Anbar.TheProduct.ProductId, uomid);
                            if (theProUOM0.UOMId == uomid)
                            {
                                discountPercent = theProUOM0.PercentDiscount;

                            }
                            else
                            {
                                discountPercent = 0;
                            }
                        }
                    }
                    else
                    {
                        discountPercent = 0;
                    }
                    gridView1.SetRowCellValue(i, "DiscountPercent", discountPercent);
                    // A positive percent turns into an amount. ForceDiscountByValue uses a fixed
                    // DiscountValue per unit times Few. Otherwise the percent is applied: 5% of
                    // 200000 is 10000.
                    if (discountPercent > 0)
                    {
                        if (theProduct_Anbar.TheProduct.ForceDiscountByValue)
                        {
                            discountValue = few0 * theProduct_Anbar.TheProduct.DiscountValue;
                        }
                        else
                        {
                            discountValue = subTotalPrice * discountPercent / 100;
                        }
                    }
                    discountValue = Convert.ToDecimal(string.Format("{0:N0}", discountValue));
                    gridView1.SetRowCellValue(i, "DiscountValue", discountValue);
                    decimal totalBeforMaliatAvarez = subTotalPrice - discountValue;
                    totalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", totalBeforMaliatAvarez));
                    gridView1.SetRowCellValue(i, "TotalBeforMaliatAvarez", totalBeforMaliatAvarez);
                    decimal maliat = 0;
                    decimal avarez = 0;
                    // Maliat and Avarez are added only when SetAvarezMaliatInFori is on and the
                    // product includes them. Each is a percent of the amount after discount: 6%
                    // and 3% of 190000 give 11400 and 5700.
                    if (SetAvarezMaliatInFori && theProduct_Anbar.TheProduct.Include_MaliatAvarez)
                    {
                        maliat = theProduct_Anbar.TheProduct.Maliat * totalBeforMaliatAvarez / 100;
                        avarez = theProduct_Anbar.TheProduct.Avarez * totalBeforMaliatAvarez / 100;
                    }
                    maliat = Convert.ToDecimal(string.Format("{0:N0}", maliat));
                    gridView1.SetRowCellValue(i, "Maliat", maliat);
                    avarez = Convert.ToDecimal(string.Format("{0:N0}", avarez));
                    gridView1.SetRowCellValue(i, "Avarez", avarez);
                    // The total is the amount before tax plus Maliat plus Avarez. With the figures
                    // above, that is 190000 + 11400 + 5700 = 207100.
                    Decimal totalPrice = totalBeforMaliatAvarez + maliat + avarez;
                    totalPrice = Convert.ToDecimal(string.Format("{0:N0}", totalPrice));
                    gridView1.SetRowCellValue(i, "TotalPrice", totalPrice);
                    // A zero unit price puts the _EshantionText marker into Description. A
                    // non-zero price clears Description whenever it contains that marker, which
                    // also wipes any other text in the cell.
                    if (unitPrice == 0)
                        gridView1.SetRowCellValue(i, "Description", SafeFarsiStr(this._EshantionText));
                    else if (Convert.ToString(gridView1.GetRowCellValue(i, "Description")).IndexOf(SafeFarsiStr(this._EshantionText)) >= 0)
                        gridView1.SetRowCellValue(i, "Description", "");

                }
            }
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the usual designer pattern. The components container is disposed only on an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base form is disposed in both cases, whatever the disposing flag is.
            base.Dispose(disposing);
        }
        #endregion

    }



}
