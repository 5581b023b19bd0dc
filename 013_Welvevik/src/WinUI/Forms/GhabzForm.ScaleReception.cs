/*
 * Turns sales read from several weighing scales into invoice grid lines, and also handles grid
 * input, display, layout saving and disposal. Each InsertProductsInGridX... method walks one
 * scale's list and looks up each entry's Product_AnbarDATA through m_ProductDA and
 * m_Product_AnbarDA. It then computes the amount and the unit price and passes both to
 * insertProductIntoGridview, calling SelectActiveRowAndColumn afterwards. An entry that cannot be
 * resolved shows a message and returns at once, so lines added before it stay in the grid and
 * later entries are not read. Settings read through m_SoftwareSettingDA choose the fallback
 * products, the barcode layout and whether the scale's or the computer's price wins. The remaining
 * handlers filter keys in numeric grid editors, format grid column text, save the grid, bar, dock
 * and window layout on close, and dispose components.
 */
using DevExpress.Utils;
using DevExpress.Utils.ToolTipHelpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {
        #region Group -- SearchByAll ProductCode
        void SearchByAllProductCodeList()
        {

        }
        #endregion
        #region Group -- InsertProducts In GridX

        // SADR_LSG
        void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            // The two objects created here only give the variables a starting value; the lookups
            // inside the loop replace them before they are read.
            Product_AnbarDATA tmpProduct_AnbarDATA = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData theProductData = new Welvevik.MODEL.DATA.ProductData();

            // Each entry is matched by its PluNo. The first entry with no product, or no stock
            // row, shows a message and ends the method before SelectActiveRowAndColumn runs.
            for (int i = 0; i < salesList.Count; i++)
            {
                theProductData = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (theProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                // The stock row is fetched for the product's own AnbarId. Its TheProduct supplies
                // the UOMId, ProductCode and WeightUnit used in the insert below.
                tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                if (tmpProduct_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(tmpProduct_AnbarDATA, tmpProduct_AnbarDATA.TheProduct.UOMId, 1, tmpProduct_AnbarDATA.TheProduct.ProductCode, true, true,
                                            tmpProduct_AnbarDATA.TheProduct.WeightUnit == 0 ? salesList[i].Weight : salesList[i].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[i].Uprice);
            }
            // Runs once, after every entry has been inserted.
            SelectActiveRowAndColumn();
        }

        // DIBAL
        void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            // As in the other methods, these first instances are overwritten by the lookups before
            // they are used.
            Product_AnbarDATA tmpProduct_AnbarDATA = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData theProductData = new Welvevik.MODEL.DATA.ProductData();
            Pro_UOMDATA theUOMDATA = new Pro_UOMDATA();

            for (int i = 0; i < myList.Count; i++)
            {
                // Entries of Type 'T' and entries with ItemCode 0 are passed over without adding a
                // line or stopping the loop.
                if (myList[i].Type != 'T')
                {
                    if (myList[i].ItemCode != 0)
                    {
                        // ItemCode is numeric, so its string holds only digits, with a leading
                        // minus sign if the value is negative.
                        string theCode = myList[i].ItemCode.ToString();
                        if (theCode.Length == 0)
                        {
                            XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                            return;
                        }
                        // Codes shorter than five characters are padded with leading zeros to
                        // five, so ItemCode 42 becomes "00042" and 1234 becomes "01234". Codes of
                        // five or more characters are left as they are.
                        switch (theCode.Length)
                        {
                            case 1:
                                theCode = "0000" + theCode;
                                break;
                            case 2:
                                theCode = "000" + theCode;
                                break;
                            case 3:
                                theCode = "00" + theCode;
                                break;
                            case 4:
                                theCode = "0" + theCode;
                                break;
                        }

                        // The padded code is tried against three sources in turn:
                        // m_ProductDA.GetSimpleByCode, then m_ProductCodeDA.GetByCode, then
                        // m_Pro_UOMDA.GetByCode. The first match decides the product.
                        theProductData = m_ProductDA.GetSimpleByCode(theCode);
                        if (theProductData == null)
                        {
                            ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(theCode);
                            // A ProductCodeDATA with ProductId 0 counts as no match, the same as
                            // null, and the search moves on to the unit-of-measure codes.
                            if (theProductCodeDATA == null || theProductCodeDATA.ProductId == 0)
                            {
                                theUOMDATA = m_Pro_UOMDA.GetByCode(theCode);
                                if (theUOMDATA == null || theUOMDATA.Pro_UOMId == 0)
                                {
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // A Pro_UOMDATA match gives only a ProductId, so the AnbarId
                                    // is fetched by ProductId before the stock row can be read.
                                    int anbarid = m_ProductDA.GetAnbarIdByProductId(theUOMDATA.ProductId);
                                    tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, theUOMDATA.ProductId);
                                }
                            }
                            else
                            {
                                tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                                if (tmpProduct_AnbarDATA != null)
                                {
                                    // On this path the grid line carries the code read from the
                                    // scale instead of the product's stored code, because
                                    // insertProductIntoGridview receives TheProduct.ProductCode.
                                    tmpProduct_AnbarDATA.TheProduct.ProductCode = theCode;
                                }
                            }
                        }
                        else
                        {
                            tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                        }
                        // This one check covers all three lookup paths, since each of them can
                        // leave a null stock row.
                        if (tmpProduct_AnbarDATA == null)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                        // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                        insertProductIntoGridview(tmpProduct_AnbarDATA, tmpProduct_AnbarDATA.TheProduct.UOMId, 1, tmpProduct_AnbarDATA.TheProduct.ProductCode, true, true,
                                                    myList[i].ItemType == 0 ? Convert.ToDecimal(myList[i].Amount) / 1000 : Convert.ToDecimal(myList[i].Amount), false, 0,
                                                    m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[i].UnitPrice);
                    }
                }
            }
            SelectActiveRowAndColumn();
        }

        // تغییر RADIN OFFLINE
        void InsertToGridxFromRADINOffline(string myProductcode)
        {
            // The settings give the position of the price digits inside the barcode. The start
            // index counts from 1, which is why Substring receives it minus one. For example,
            // start 8 and length 5 read the 8th through 12th characters.
            int radinOfflineTotalPriceNOStartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
            int radinOfflineTotalPriceNOLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");

            // Codes shorter than 23 characters are rejected before any digits are read.
            if (!(myProductcode.Length >= 23))
            {
                XtraMessageBox.Show(this, "طول ارقام بارکد مناسب نیست");
                return;
            }
            decimal price = 0;
            // An out-of-range slice or non-numeric digits throw here. The exception's message is
            // shown and no line is added.
            try
            {
                price = Convert.ToDecimal(myProductcode.Substring(radinOfflineTotalPriceNOStartIndex - 1, radinOfflineTotalPriceNOLength));
            }
            catch (Exception _Error)
            {
                XtraMessageBox.Show(_Error.Message);
                return;
            }
            Product_AnbarDATA myProduct_AnbarDATA = new Product_AnbarDATA();

            // The product for these barcodes is a fixed Product_AnbarId from settings. A setting
            // of 0 or below skips the lookup and leaves the new empty object for the check below.
            int radinOfflineTotalPriceProduct_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
            if (radinOfflineTotalPriceProduct_AnbarId > 0)
            {
                myProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(radinOfflineTotalPriceProduct_AnbarId);
            }
            // A null row and a row whose AnbarId is 0 are treated alike and give the same message.
            if (myProduct_AnbarDATA == null || myProduct_AnbarDATA.AnbarId == 0)
            {
                XtraMessageBox.Show(this, "کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
                return;
            }

            // One line is added with quantity one. The true before price makes the line take the
            // price read from the barcode, in the same way the settings flag does in the other
            // methods.
            insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, decimal.One, myProduct_AnbarDATA.TheProduct.ProductCode, true, true, decimal.One, false, 0, true, price);
            SelectActiveRowAndColumn();

        }

        // RADIN MKII
        void InsertProductsInGridXFromRadinMKIIRecieption(int gridView1FocusedRowHandle, RadinScale_MKIIInvoiceHeaderDATA mylist)
        {
            Product_AnbarDATA tmpProduct_AnbarDATA = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData theProductData = new Welvevik.MODEL.DATA.ProductData();

            // Each detail is matched by its PluId. A PluId of 88888 or 99999 with no product of
            // its own goes to a fallback product chosen by Unit: 87 uses
            // RADINWazniProduct_AnbarIdMotefareghe and 81 uses
            // RADINTedadiProduct_AnbarIdMotefareghe. Any other Unit, or any other unmatched PluId,
            // stops the method.
            for (int i = 0; i < mylist.TheMKIIInvoiceDetailList.Count; i++)
            {
                int pluno = mylist.TheMKIIInvoiceDetailList[i].PluId;
                theProductData = m_ProductDA.GetProductByPLUNO(pluno);
                if (theProductData == null)
                {
                    if (pluno == 88888 || pluno == 99999)
                    {
                        if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)//وزنی
                        {
                            int radinwazni = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                            // A setting of 0 or below means no fallback product is configured.
                            // This gives a different message from a configured id whose row is
                            // missing.
                            if (radinwazni > 0)
                            {
                                tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(radinwazni);
                                if (tmpProduct_AnbarDATA == null)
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
                        else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)//تعدادی
                        {
                            int radintedadi = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                            if (radintedadi > 0)
                            {
                                tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(radintedadi);
                                if (tmpProduct_AnbarDATA == null)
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
                        XtraMessageBox.Show(this, "شماره حافظه " + mylist.TheMKIIInvoiceDetailList[i].PluId.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                }
                else
                {
                    tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                }
                // Checks the stock row from either path, including the one found through the
                // product's AnbarId and ProductId.
                if (tmpProduct_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Unit 87 amounts are grams, so 1500 becomes 1.5, and Unit 81 amounts are taken as
                // a count. Any other Unit falls back to the product's WeightUnit: 0 divides by
                // 1000 and anything else keeps the amount as is.
                decimal few = 0;
                if (mylist.TheMKIIInvoiceDetailList[i].Unit == 87)//وزنی
                {
                    few = System.Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                }
                else if (mylist.TheMKIIInvoiceDetailList[i].Unit == 81)
                {
                    few = System.Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                }
                else
                {
                    if (tmpProduct_AnbarDATA.TheProduct.WeightUnit == 0) // کیلوگرمی یا گرمی
                    {
                        few = System.Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString()) / 1000;
                    }
                    else
                    {
                        //تن است
                        few = System.Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[i].Amount.ToString());
                    }
                }


                // The reference price here is the plain SalePrice, with no check for a discounted
                // price.
                decimal theRealPrice = tmpProduct_AnbarDATA.TheProduct.SalePrice;
                // With DifPriceWithRadin off, a price mismatch is resolved silently. With it on,
                // the user first sees both prices, formatted through m_CommonDA.FixedMyNumber. In
                // both cases SetPriceFromRadinScale picks the scale's price on a mismatch, and
                // equal prices give the product's SalePrice.
                bool DifPriceWithRadin = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
                decimal price = 0;
                // The switch goes by PluId alone, so 88888 and 99999 take the scale's price even
                // when they matched a product of their own by PLU number.
                switch (pluno)
                {
                    case 88888:
                    case 99999:
                        price = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                        // RadinScaleMotefareghePriceZarbdar10 scales fallback prices by ten, so a
                        // scale price of 4500 becomes 45000.
                        if (RadinScaleMotefareghePriceZarbdar10)
                        {
                            price = price * 10;
                        }
                        break;
                    default:
                        if (DifPriceWithRadin == false)
                        {
                            if (mylist.TheMKIIInvoiceDetailList[i].UnitPrice != theRealPrice)
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                {
                                    price = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;
                                }
                                else
                                {
                                    price = theRealPrice;// کامپیوتر
                                }
                            }
                            else
                            {
                                price = theRealPrice;  // معمولا مشکلی پیش نمی آید
                            }
                        }
                        else
                        {
                            if (mylist.TheMKIIInvoiceDetailList[i].UnitPrice != theRealPrice)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "قیمت کالای \n" + tmpProduct_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" + "\n" + "قیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theRealPrice.ToString()) + "\n" + "قیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMKIIInvoiceDetailList[i].UnitPrice.ToString()) + "\n" + "لطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                {
                                    price = mylist.TheMKIIInvoiceDetailList[i].UnitPrice;//کاربر از فرم قیمت بگیر را تیک زده است
                                }
                                else
                                {
                                    price = theRealPrice;//کاربر از فرم قیمت بگیر را تیک نزده است
                                }
                            }
                            else
                            {
                                price = theRealPrice;//اگر برابر باشد تفاوتی ندارد
                            }
                        }
                        break;
                }
                // The computed amount and price go in with the true flag, so the line keeps price
                // whichever branch chose it.
                insertProductIntoGridview(tmpProduct_AnbarDATA, tmpProduct_AnbarDATA.TheProduct.UOMId, decimal.One, tmpProduct_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, true, price);
                SelectActiveRowAndColumn();
            }
            SelectActiveRowAndColumn();
        }

        // RADIN MIDI
        void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {

            Product_AnbarDATA tmpProduct_AnbarDATA = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData theProductData = new Welvevik.MODEL.DATA.ProductData();

            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                // A Product_id above 0 is a PLU number. A value of -1 marks an entry for a
                // fallback product chosen by Unit 'W' or 'Q'. Zero and any other negative value
                // stop the method.
                int myPluNo = mylist.TheReceiptDetail[i].Product_id;

                if (myPluNo > 0)
                {
                    theProductData = m_ProductDA.GetProductByPLUNO(myPluNo);
                    if (theProductData == null)
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + myPluNo.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                    tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                    if (tmpProduct_AnbarDATA == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else if (myPluNo == -1)
                {
                    // The Unit characters decide the fallback product. Any Unit other than 'W' or
                    // 'Q' on a -1 entry stops the method.
                    if (mylist.TheReceiptDetail[i].Unit == 'W')//وزنی
                    {
                        int radinwazni = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                        if (radinwazni > 0)
                        {
                            tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(radinwazni);
                            if (tmpProduct_AnbarDATA == null)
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
                        int radintedadi = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                        if (radintedadi > 0)
                        {
                            tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(radintedadi);
                            if (tmpProduct_AnbarDATA == null)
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

                // Only 'W' amounts are divided by 1000, so 750 becomes 0.75. Every other Unit,
                // including 'Q' and the Units of PLU-matched products, is taken as a plain count.
                decimal few = 0;
                if (mylist.TheReceiptDetail[i].Unit == 'W')//وزنی
                {
                    few = System.Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString()) / 1000;
                }
                else
                {
                    few = System.Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString());
                }


                decimal theRealPrice = 0;

                decimal price = 0;
                if (myPluNo != -1)//کالای ترازو
                {
                    // For products matched by PLU number, the reference price is
                    // SalePriceWithDiscount when IsSaleWithDiscount is set and that price is above
                    // zero, and SalePrice otherwise. For example, SalePrice 50000 with a
                    // discounted 45000 compares the scale's price against 45000.
                    if (tmpProduct_AnbarDATA.TheProduct.IsSaleWithDiscount && tmpProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > decimal.Zero) //اگر مشمول تخفیف شده است و تخفیف آن صفر نیست قیمت فروش باید مبلغ تخفیف دار باشد
                    {
                        theRealPrice = tmpProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        theRealPrice = tmpProduct_AnbarDATA.TheProduct.SalePrice;
                    }

                    bool DifPriceWithRadin = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");

                    // The same rules as the MKII method apply: DifPriceWithRadin only decides
                    // whether a mismatch is shown, and SetPriceFromRadinScale decides which price
                    // wins.
                    if (DifPriceWithRadin == false)
                    {
                        if (mylist.TheReceiptDetail[i].Price != theRealPrice)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                price = mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                price = theRealPrice;// کامپیوتر
                            }
                        }
                        else
                        {
                            price = theRealPrice;  // معمولا مشکلی پیش نمی آید
                        }
                    }
                    else
                    {
                        if (mylist.TheReceiptDetail[i].Price != theRealPrice)
                        {
                            XtraMessageBox.Show("کاربر گرامی : " + "\n" + "\n" + "قیمت کالای \n" + tmpProduct_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد" + "\n" + "قیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(theRealPrice.ToString()) + "\n" + "قیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[i].Price.ToString()) + "\n" + "لطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                price = mylist.TheReceiptDetail[i].Price;//کاربر از فرم قیمت بگیر را تیک زده است
                            }
                            else
                            {
                                price = theRealPrice;//کاربر از فرم قیمت بگیر را تیک نزده است
                            }
                        }
                        else
                        {
                            price = theRealPrice;//اگر برابر باشد تفاوتی ندارد
                        }
                    }
                }
                else
                {
                    // Fallback entries always keep the scale's price, multiplied by ten when
                    // RadinScaleMotefareghePriceZarbdar10 is set.
                    price = mylist.TheReceiptDetail[i].Price;
                    if (RadinScaleMotefareghePriceZarbdar10)
                    {
                        price = price * 10;
                    }
                }


                // The line gets the computed amount and price, with the true flag so that price is
                // kept.
                insertProductIntoGridview(tmpProduct_AnbarDATA, tmpProduct_AnbarDATA.TheProduct.UOMId, decimal.One, tmpProduct_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, true, price);
            }
            SelectActiveRowAndColumn();
        }

        // DIGI
        void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA tmpProduct_AnbarDATA = new Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData theProductData = new Welvevik.MODEL.DATA.ProductData();

            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                // Entries are matched by PluNo only. This list has no fallback products, so any
                // unmatched PLU stops the method.
                int myPluNo = mylist.TheMizanNetDetail[i].PluNo;
                theProductData = m_ProductDA.GetProductByPLUNO(myPluNo);
                if (theProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + myPluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                tmpProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId, theProductData.ProductId);
                if (tmpProduct_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(tmpProduct_AnbarDATA, tmpProduct_AnbarDATA.TheProduct.UOMId, 1, tmpProduct_AnbarDATA.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[i].Weight > 0 ? mylist.TheMizanNetDetail[i].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[i].Uprice);
            }
            SelectActiveRowAndColumn();
        }
        #endregion

        #region Group -- repositoryItemTextEdit_KeyPress
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace (char 8) reach the editor; every other key is marked
            // handled and dropped. Char.IsNumber also accepts other Unicode numerals, such as
            // Persian digits.
            if ((e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && (!(e.KeyChar == (Char)8))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as the Few editor, used for the Maliat column.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && (!(e.KeyChar == (Char)8))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter again, used for the Avarez column.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && (!(e.KeyChar == (Char)8))))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Group -- gridView1_CustomColumnDisplayText
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows with no data-source index, reported as Int32.MinValue, keep the grid's default
            // text.
            if (e.ListSourceRowIndex != System.Int32.MinValue)
            {
                switch (e.Column.FieldName)
                {
                    // Quantity and percent columns are rendered through
                    // m_CommonDA.FixedMyNumber_Dot applied to the value's string form.
                    case "Few":
                    case "FewInUOM":
                    case "DiscountPercent":
                        if (e.Value != null)
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        }
                        break;
                    // Money columns show whole numbers with group separators, following the
                    // current culture. For example, 1234567.6 is rounded by N0 and shows as
                    // 1,234,568 when the separator is a comma. A value that Convert.ToDecimal
                    // cannot read throws here.
                    case "Price":
                    case "SubTotalPrice":
                    case "TotalBeforMaliatAvarez":
                    case "TotalPrice":
                    case "Maliat":
                    case "Avarez":
                    case "DiscountValue":
                        if (e.Value != null)
                        {
                            e.DisplayText = string.Format("{0:N0}", Convert.ToDecimal(e.Value));
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Group -- Save Layout
        private void GhabzForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The Stimulsoft page-painting handler is removed before the _RestoreFormClick check,
            // so it is detached even when no layout is saved.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // When _RestoreFormClick is true, nothing is written and the saved layouts stay as
            // they were.
            if (_RestoreFormClick == true)
            {
                return;
            }
            // A failing save shows its message, and every save after the failing one in this block
            // is skipped.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                barManager1.SaveLayoutToXml(myBarLayout);
                dockManager1.SaveLayoutToXml(myDockLayout);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // CreateToXML receives the position first and then the size, in the order X, Y,
                // Height, Width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                // The menu panel's visibility is stored per machine, keyed by the host name
                // trimmed and lower-cased. It is written only when UseMenuInRestInvoice is on for
                // that machine.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
                {
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", dockPanel_ProductMenu.Visibility.ToString());
                }
            }
            catch (Exception _Error)
            {
                XtraMessageBox.Show(this, _Error.Message);
            }
        }
        #endregion


        #region Clean Up Any Resources Being Used
        /// <summary>
        /// Designer components are released only when disposing is true, while the base Dispose
        /// runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
