/*
 * Turns sale records read from shop scales into rows of the invoice grid, and prints the
 * goods-issue slip for an invoice. Each import method walks its records in order and resolves each
 * record to a Product_AnbarDATA, either by code or PLU number or through a miscellaneous product
 * named in the software settings. It then converts the scale amount to a quantity, picks a unit
 * price and hands both to insertProductIntoGridview. Every import builds the computer price with
 * the same ladder, driven by the customer on my_InvoiceDATA, and then compares it with the scale's
 * own price under per-scale settings. A record that cannot be resolved shows a message and ends
 * the import at once. The print method picks the printer and report layout from per-computer
 * defaults keyed by the lower-cased host name.
 */
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Net;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
  public partial class InvoiceR2Form : MySimpleBasedSizableForm
  {
    /// <summary>
    /// Imports one list of scale sales records. Records of Type 'T', and records with ItemCode 0,
    /// are skipped without a message. Every other record must resolve to a stock row and a scale
    /// item, or the import stops at that record. Rows already passed to insertProductIntoGridview
    /// are not taken back here.
    /// </summary>
    private void InsertProductsInGridXFromDIBALRecieption(
      int gridView1FocusedRowHandle,
      IList<DibalScaleSalesDATA> myList)
    {
      // Reused across records. Every branch below either reassigns it or returns, so a value from
      // an earlier record never reaches a later one.
      Product_AnbarDATA product_AnbarDataa = new Product_AnbarDATA();
      ProductData productData = new ProductData();
      Pro_UOMDATA pro_UOMDataa = new Pro_UOMDATA();
      for (int index = 0; index < myList.Count; ++index)
      {
        if (myList[index].Type != 'T' && myList[index].ItemCode != 0)
        {
          string str = myList[index].ItemCode.ToString();
          if (str.Length == 0)
          {
            int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
            return;
          }
          // Codes with five or more digits are kept as they are; shorter ones are left-padded to
          // five, so 7 becomes 00007 and 1234 becomes 01234.
          switch (str.Length)
          {
            case 1:
              str = "0000" + str;
              break;
            case 2:
              str = "000" + str;
              break;
            case 3:
              str = "00" + str;
              break;
            case 4:
              str = "0" + str;
              break;
          }
          // Lookup chain: main product code first, then extra product codes, then unit-of-measure
          // codes. The first hit decides which warehouse's stock row is read.
          productData = this.m_ProductDA.GetSimpleByCode(str);
          if (productData == null)
          {
            // The code may be an extra code stored for a product; the stock row is then read for
            // the warehouse kept with that code.
            ProductCodeDATA byCode1 = this.m_ProductCodeDA.GetByCode(str);
            if (byCode1 == null || byCode1.ProductId == 0)
            {
              // Last fallback is a unit-of-measure code. Its product's warehouse comes from
              // GetAnbarIdByProductId.
              Pro_UOMDATA byCode2 = this.m_Pro_UOMDA.GetByCode(str);
              if (byCode2 == null || byCode2.Pro_UOMId == 0)
              {
                int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
              }
              int anbarIdByProductId = this.m_ProductDA.GetAnbarIdByProductId(byCode2.ProductId);
              product_AnbarDataa = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarIdByProductId, byCode2.ProductId);
            }
            else
            {
              product_AnbarDataa = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byCode1.AnbarId, byCode1.ProductId);
              // The loaded row takes the scale code as its product code, so the code passed to the
              // grid at the end is the one that was read.
              if (product_AnbarDataa != null)
                product_AnbarDataa.TheProduct.ProductCode = str;
            }
          }
          else
          {
            product_AnbarDataa = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
          }
          // Reached by every lookup path. A missing stock row stops the whole import here.
          if (product_AnbarDataa == null)
          {
            int num = (int) XtraMessageBox.Show((IWin32Window) this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            return;
          }
          // Amount arrives as text. ItemType 0 divides it by 1000, so "1250" becomes 1.25; any
          // other ItemType keeps it, so "3" stays 3. Convert.ToDecimal parses with the current
          // culture, and a parse failure is not caught in this method.
          string p_str = myList[index].Amount;
          decimal num3 = myList[index].ItemType != (short) 0 ? Convert.ToDecimal(p_str) : Convert.ToDecimal(p_str) / 1000M;
          Decimal num4;
          // Computer price ladder. A customer whose SellTypeId is not 1 gets the price stored for
          // that sell type; a zero price only warns, and the row is still added at 0. Otherwise
          // the discount price is used when the product is flagged for it and it is above zero,
          // then the purchase price when the customer is priced by last purchase, else the normal
          // sale price.
          if (this.my_InvoiceDATA.theCustomer.SellTypeId != 1)
          {
            num4 = this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarDataa.TheProduct.ProductId, this.my_InvoiceDATA.theCustomer.SellTypeId).Price;
            if (num4 == 0.0M)
            {
              int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
            }
          }
          else if (product_AnbarDataa.TheProduct.IsSaleWithDiscount && product_AnbarDataa.TheProduct.SalePriceWithDiscount > Decimal.Zero)
            num4 = product_AnbarDataa.TheProduct.SalePriceWithDiscount;
          else if (this.my_InvoiceDATA.theCustomer.PriceByLastKharid)
            num4 = product_AnbarDataa.TheProduct.PurchasePrice;
          else
            num4 = product_AnbarDataa.TheProduct.SalePrice;
          // This setting only decides whether a price mismatch is reported to the user. In both
          // branches the item must exist in the scale item table, and the set-price-from-scale
          // setting decides which price wins.
          bool boolByName = this.m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
          Decimal p_UnitPrice;
          if (!boolByName)
          {
            DibalScaleItemsDATA byCode = this.m_DibalScaleItemesDA.GetByCode(myList[index].ItemCode);
            if (byCode != null)
            {
              // The scale price is an int and the computer price is cast to int before comparing,
              // so fractions are dropped. For example, 1500.75 against 1500 counts as equal, and
              // the computer price 1500.75 is kept.
              if (byCode.Price != (int) num4)
                p_UnitPrice = !this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale") ? num4 : (Decimal) byCode.Price;
              else
                p_UnitPrice = num4;
            }
            else
            {
              p_UnitPrice = num4;
              // An item code missing from the scale item table ends the import, like an unknown
              // product code.
              int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "code Is Invalid =" + (object) myList[index].ItemCode);
              return;
            }
          }
          else
          {
            DibalScaleItemsDATA byCode = this.m_DibalScaleItemesDA.GetByCode(myList[index].ItemCode);
            if (byCode != null)
            {
              // Same comparison as above, but a mismatch also shows both prices before the choice
              // is made.
              if (byCode.Price != (int) num4)
              {
                int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \n\nقیمت کالای \n" + byCode.Name1 + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + this.m_CommonDA.FixedMyNumber(num4.ToString()) + "\nقیمت در ترازو =  " + this.m_CommonDA.FixedMyNumber(byCode.Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                p_UnitPrice = !this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale") ? num4 : (Decimal) byCode.Price;
              }
              else
                p_UnitPrice = num4;
            }
            else
            {
              p_UnitPrice = num4;
              int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "code Is Invalid =" + (object) myList[index].ItemCode);
              return;
            }
          }
          // The row gets the product's own unit and code. The 1M and the true flags are passed the
          // same way by every import in this file.
          this.insertProductIntoGridview(product_AnbarDataa, product_AnbarDataa.TheProduct.UOMId, 1M, product_AnbarDataa.TheProduct.ProductCode, true, true, num3, true, p_UnitPrice);
        }
      }
      // Runs only when the whole list was processed; any early return skips it.
      this.SelectActiveRowAndColumn();
    }

    /// <summary>
    /// Handles one offline barcode that carries a total price. The 1-based start and the length of
    /// the price digits come from settings; for example, start 10 and length 7 read characters 10
    /// to 16. The row uses a configured stock item, quantity 1, and that total as its unit price.
    /// </summary>
    private void InsertToGridxFromRADINOffline(string myProductcode)
    {
      int idByName1 = this.m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
      int num1 = this.m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");
      // Barcodes shorter than 23 characters are refused before any substring is taken.
      if (myProductcode.Length < 23)
      {
        int num2 = (int) XtraMessageBox.Show((IWin32Window) this, "طول ارقام بارکد مناسب نیست");
      }
      else
      {
        Decimal result = Decimal.Zero;
        // A start or length outside the barcode makes Substring throw, and non-numeric digits make
        // Convert throw. Both cases show the exception message and add nothing.
        try
        {
          result = Convert.ToDecimal(myProductcode.Substring(idByName1 - 1, num1));
        }
        catch (Exception ex)
        {
          int num2 = (int) XtraMessageBox.Show(ex.Message);
          return;
        }
        Product_AnbarDATA product_AnbarDataa = new Product_AnbarDATA();
        int idByName2 = this.m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
        // With no positive setting, the freshly created object is the one tested below.
        if (idByName2 > 0)
          product_AnbarDataa = this.m_Product_AnbarDA.GetByIdByDapper(idByName2);
        if (product_AnbarDataa == null || product_AnbarDataa.AnbarId == 0)
        {
          int num2 = (int) XtraMessageBox.Show((IWin32Window) this, "کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
        }
        else
        {
          this.insertProductIntoGridview(product_AnbarDataa, product_AnbarDataa.TheProduct.UOMId, 1M, product_AnbarDataa.TheProduct.ProductCode, true, true, 1M, true, result);
          this.SelectActiveRowAndColumn();
        }
      }
    }

    /// <summary>
    /// Imports the detail lines of one scale invoice. Each PluId is looked up as a PLU number.
    /// Unknown PLUs 88888 and 99999 map to miscellaneous products chosen by the line's Unit code:
    /// 87 for weighed and 81 for counted, each stock row id read from a software setting. Any other
    /// unknown PLU stops the import with its number shown.
    /// </summary>
    private void InsertProductsInGridXFromRadinMKIIRecieption(
      int gridView1FocusedRowHandle,
      RadinScale_MKIIInvoiceHeaderDATA mylist)
    {
      Product_AnbarDATA product_AnbarDataa = new Product_AnbarDATA();
      ProductData productData = new ProductData();
      for (int index1 = 0; index1 < mylist.TheMKIIInvoiceDetailList.Count; ++index1)
      {
        int pluId = mylist.TheMKIIInvoiceDetailList[index1].PluId;
        ProductData productByPluN = this.m_ProductDA.GetProductByPLUNO(pluId);
        if (productByPluN == null)
        {
          // Only these two PLU numbers may fall back to a miscellaneous product; every other
          // missing PLU ends the import.
          if (pluId == 88888 || pluId == 99999)
          {
            if (mylist.TheMKIIInvoiceDetailList[index1].Unit == 87)
            {
              int idByName = this.m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
              if (idByName > 0)
              {
                product_AnbarDataa = this.m_Product_AnbarDA.GetByIdByDapper(idByName);
                if (product_AnbarDataa == null)
                {
                  int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالای متفرقه وزنی مشخص شده در تنطیمات نرم افزار یافت نشد");
                  return;
                }
              }
              else
              {
                int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالای متفرقه وزنی در تنطیمات نرم افزار مشخص نشده است");
                return;
              }
            }
            else if (mylist.TheMKIIInvoiceDetailList[index1].Unit == 81)
            {
              int idByName = this.m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
              if (idByName > 0)
              {
                product_AnbarDataa = this.m_Product_AnbarDA.GetByIdByDapper(idByName);
                if (product_AnbarDataa == null)
                {
                  int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالای متفرقه تعدادی مشخص شده در تنطیمات نرم افزار یافت نشد");
                  return;
                }
              }
              else
              {
                int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالای متفرقه تعدادی در تنطیمات نرم افزار مشخص نشده است");
                return;
              }
            }
            else
            {
              int num = (int) XtraMessageBox.Show((IWin32Window) this, "خطای ناشناخته");
              return;
            }
          }
          else
          {
            int num = (int) XtraMessageBox.Show((IWin32Window) this, "شماره حافظه " + pluId.ToString() + " در کامپیوتر یافت نشد");
            return;
          }
        }
        else
          product_AnbarDataa = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productByPluN.AnbarId, productByPluN.ProductId);
        if (product_AnbarDataa == null)
        {
          int num = (int) XtraMessageBox.Show((IWin32Window) this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
          return;
        }
        else
        {
          // Unit 87 divides the amount by 1000, and Unit 81 keeps it. Any other Unit follows the
          // product's WeightUnit: 0 divides by 1000 and non-zero keeps it. So 1250 with Unit 87
          // gives 1.25, while 3 with Unit 81 gives 3.
          decimal num1 = mylist.TheMKIIInvoiceDetailList[index1].Unit != 87 ? (mylist.TheMKIIInvoiceDetailList[index1].Unit != 81 ? (product_AnbarDataa.TheProduct.WeightUnit != (short) 0 ? Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[index1].Amount.ToString()) : Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[index1].Amount.ToString()) / 1000M) : Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[index1].Amount.ToString())) : Convert.ToDecimal(mylist.TheMKIIInvoiceDetailList[index1].Amount.ToString()) / 1000M;
          Decimal num2;
          Decimal p_UnitPrice;
          // The switch tests pluId, not whether a product was found. So 88888 and 99999 always
          // take the scale's unit price, even when a product with that PLU exists. With
          // RadinScaleMotefareghePriceZarbdar10 set, that price is multiplied by 10, so 4500
          // becomes 45000.
          switch (pluId)
          {
            case 88888:
              p_UnitPrice = (Decimal) mylist.TheMKIIInvoiceDetailList[index1].UnitPrice;
              if (this.RadinScaleMotefareghePriceZarbdar10)
              {
                p_UnitPrice *= 10M;
                break;
              }
              break;
            case 99999:
              p_UnitPrice = (Decimal) mylist.TheMKIIInvoiceDetailList[index1].UnitPrice;
              if (this.RadinScaleMotefareghePriceZarbdar10)
              {
                p_UnitPrice *= 10M;
                break;
              }
              break;
            default:
              // All other PLUs use the same computer price ladder as the other imports.
              if (this.my_InvoiceDATA.theCustomer.SellTypeId != 1)
              {
                num2 = this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarDataa.TheProduct.ProductId, this.my_InvoiceDATA.theCustomer.SellTypeId).Price;
                if (num2 == 0.0M)
                {
                  int num3 = (int) XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                }
              }
              else if (product_AnbarDataa.TheProduct.IsSaleWithDiscount && product_AnbarDataa.TheProduct.SalePriceWithDiscount > Decimal.Zero)
                num2 = product_AnbarDataa.TheProduct.SalePriceWithDiscount;
              else if (this.my_InvoiceDATA.theCustomer.PriceByLastKharid)
                num2 = product_AnbarDataa.TheProduct.PurchasePrice;
              else
                num2 = product_AnbarDataa.TheProduct.SalePrice;
              // When mismatches are not reported, the set-price-from-scale setting settles them
              // silently.
              if (!this.m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin"))
              {
                if ((Decimal) mylist.TheMKIIInvoiceDetailList[index1].UnitPrice != num2)
                  p_UnitPrice = !this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") ? num2 : (Decimal) mylist.TheMKIIInvoiceDetailList[index1].UnitPrice;
                else
                  p_UnitPrice = num2;
                break;
              }
              // Reporting is on: a mismatch shows both prices, and then the same setting picks
              // one.
              if ((Decimal) mylist.TheMKIIInvoiceDetailList[index1].UnitPrice != num2)
              {
                int num3 = (int) XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \n\nقیمت کالای \n" + product_AnbarDataa.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + this.m_CommonDA.FixedMyNumber(num2.ToString()) + "\nقیمت در ترازو =  " + this.m_CommonDA.FixedMyNumber(mylist.TheMKIIInvoiceDetailList[index1].UnitPrice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                p_UnitPrice = !this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") ? num2 : (Decimal) mylist.TheMKIIInvoiceDetailList[index1].UnitPrice;
                break;
              }
              p_UnitPrice = num2;
              break;
          }
          this.insertProductIntoGridview(product_AnbarDataa, product_AnbarDataa.TheProduct.UOMId, 1M, product_AnbarDataa.TheProduct.ProductCode, true, true, num1, true, p_UnitPrice);
          // Runs after every line, and once more after the loop.
          this.SelectActiveRowAndColumn();
        }
      }
      this.SelectActiveRowAndColumn();
    }

    /// <summary>
    /// Imports the lines of one scale receipt. A positive Product_id is a PLU number. -1 marks a
    /// miscellaneous line, resolved by Unit: 'W' for weighed and 'Q' for counted. Zero or any other
    /// negative value stops the import.
    /// </summary>
    private void InsertProductsInGridXFromRadinRecieption(
      int gridView1FocusedRowHandle,
      ReceiptHeaderDATA mylist)
    {
      Product_AnbarDATA product_AnbarDataa = new Product_AnbarDATA();
      ProductData productData = new ProductData();
      for (int index = 0; index < mylist.TheReceiptDetail.Count; ++index)
      {
        int productId = mylist.TheReceiptDetail[index].Product_id;
        if (productId > 0)
        {
          ProductData productByPluN = this.m_ProductDA.GetProductByPLUNO(productId);
          if (productByPluN == null)
          {
            int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "شماره حافظه " + productId.ToString() + " در کامپیوتر یافت نشد");
            return;
          }
          product_AnbarDataa = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productByPluN.AnbarId, productByPluN.ProductId);
          if (product_AnbarDataa == null)
          {
            int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            return;
          }
        }
        else if (productId == -1)
          {
            // The miscellaneous product is a stock row whose id is stored in settings, one for
            // weighed and one for counted goods.
            if (mylist.TheReceiptDetail[index].Unit == 'W')
            {
              int idByName = this.m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
              if (idByName > 0)
              {
                product_AnbarDataa = this.m_Product_AnbarDA.GetByIdByDapper(idByName);
                if (product_AnbarDataa == null)
                {
                  int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالای متفرقه وزنی مشخص شده در تنطیمات نرم افزار یافت نشد");
                  return;
                }
              }
              else
              {
                int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالای متفرقه وزنی در تنطیمات نرم افزار مشخص نشده است");
                return;
              }
            }
            else if (mylist.TheReceiptDetail[index].Unit == 'Q')
            {
              int idByName = this.m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
              if (idByName > 0)
              {
                product_AnbarDataa = this.m_Product_AnbarDA.GetByIdByDapper(idByName);
                if (product_AnbarDataa == null)
                {
                  int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالای متفرقه تعدادی مشخص شده در تنطیمات نرم افزار یافت نشد");
                  return;
                }
              }
              else
              {
                int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالای متفرقه تعدادی در تنطیمات نرم افزار مشخص نشده است");
                return;
              }
            }
            else
            {
              int num = (int) XtraMessageBox.Show((IWin32Window) this, "نوع کالا ( وزنی یا تعدادی ) در دیتابیس مشخص نشده است");
              return;
            }
          }
          else
          {
            int num = (int) XtraMessageBox.Show((IWin32Window) this, "کالا یافت نشد");
            return;
          }
        // 'W' lines divide Weight_quantity by 1000, so 2500 becomes 2.5. Every other Unit keeps
        // the value, and this applies to PLU products as well as miscellaneous ones.
        decimal num2 = mylist.TheReceiptDetail[index].Unit != 'W' ? Convert.ToDecimal(mylist.TheReceiptDetail[index].Weight_quantity.ToString()) : Convert.ToDecimal(mylist.TheReceiptDetail[index].Weight_quantity.ToString()) / 1000M;
        Decimal p_UnitPrice;
        // PLU products get the computer price ladder and the scale comparison. Miscellaneous lines
        // take the scale price directly.
        if (productId != -1)
        {
          Decimal num1;
          if (this.my_InvoiceDATA.theCustomer.SellTypeId != 1)
          {
            num1 = this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarDataa.TheProduct.ProductId, this.my_InvoiceDATA.theCustomer.SellTypeId).Price;
            if (num1 == 0.0M)
            {
              int num3 = (int) XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
            }
          }
          else if (product_AnbarDataa.TheProduct.IsSaleWithDiscount && product_AnbarDataa.TheProduct.SalePriceWithDiscount > Decimal.Zero)
            num1 = product_AnbarDataa.TheProduct.SalePriceWithDiscount;
          else if (this.my_InvoiceDATA.theCustomer.PriceByLastKharid)
            num1 = product_AnbarDataa.TheProduct.PurchasePrice;
          else
            num1 = product_AnbarDataa.TheProduct.SalePrice;
          if (!this.m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin"))
          {
            // Equal prices keep the computer price. On a mismatch without reporting, the
            // set-price-from-scale setting decides which price wins.
            p_UnitPrice = (Decimal) mylist.TheReceiptDetail[index].Price == num1 ? num1 : (!this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") ? num1 : (Decimal) mylist.TheReceiptDetail[index].Price);
          }
          else
          {
            if ((Decimal) mylist.TheReceiptDetail[index].Price != num1)
            {
              int num3 = (int) XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \n\nقیمت کالای \n" + product_AnbarDataa.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + this.m_CommonDA.FixedMyNumber(num1.ToString()) + "\nقیمت در ترازو =  " + this.m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[index].Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
              p_UnitPrice = !this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") ? num1 : (Decimal) mylist.TheReceiptDetail[index].Price;
            }
            else
              p_UnitPrice = num1;
          }
        }
        else
        {
          // The scale's price is used as is, times 10 when RadinScaleMotefareghePriceZarbdar10 is
          // set.
          p_UnitPrice = (Decimal) mylist.TheReceiptDetail[index].Price;
          if (this.RadinScaleMotefareghePriceZarbdar10)
            p_UnitPrice *= 10M;
        }
        this.insertProductIntoGridview(product_AnbarDataa, product_AnbarDataa.TheProduct.UOMId, 1M, product_AnbarDataa.TheProduct.ProductCode, true, true, num2, true, p_UnitPrice);
      }
      this.SelectActiveRowAndColumn();
    }

    /// <summary>
    /// Imports the detail lines of one network scale total. Every PluNo must match a product and a
    /// stock row, or the import stops at that line.
    /// </summary>
    private void InsertProductsInGridXFromDIGIMizanNetRecieption(
      int gridView1FocusedRowHandle,
      MizanNetTotalDATA mylist)
    {
      Product_AnbarDATA product_AnbarDataa = new Product_AnbarDATA();
      ProductData productData = new ProductData();
      for (int index = 0; index < mylist.TheMizanNetDetail.Count; ++index)
      {
        int pluNo = mylist.TheMizanNetDetail[index].PluNo;
        ProductData productByPluN = this.m_ProductDA.GetProductByPLUNO(pluNo);
        if (productByPluN == null)
        {
          int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "شماره حافظه " + pluNo.ToString() + " در کامپیوتر یافت نشد");
          return;
        }
        product_AnbarDataa = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productByPluN.AnbarId, productByPluN.ProductId);
        if (product_AnbarDataa == null)
        {
          int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
          return;
        }
        // A positive Weight is divided by 1000, so 750 becomes 0.75. A Weight of zero or less
        // falls back to QTY unchanged.
        decimal num3 = mylist.TheMizanNetDetail[index].Weight <= 0 ? Convert.ToDecimal(mylist.TheMizanNetDetail[index].QTY.ToString()) : Convert.ToDecimal(mylist.TheMizanNetDetail[index].Weight.ToString()) / 1000M;
        Decimal num4;
        if (this.my_InvoiceDATA.theCustomer.SellTypeId != 1)
        {
          num4 = this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarDataa.TheProduct.ProductId, this.my_InvoiceDATA.theCustomer.SellTypeId).Price;
          if (num4 == 0.0M)
          {
            int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
          }
        }
        else if (product_AnbarDataa.TheProduct.IsSaleWithDiscount && product_AnbarDataa.TheProduct.SalePriceWithDiscount > Decimal.Zero)
          num4 = product_AnbarDataa.TheProduct.SalePriceWithDiscount;
        else if (this.my_InvoiceDATA.theCustomer.PriceByLastKharid)
          num4 = product_AnbarDataa.TheProduct.PurchasePrice;
        else
          num4 = product_AnbarDataa.TheProduct.SalePrice;
        // As in the other imports, this setting only controls whether a mismatch is shown. The
        // set-price-from-scale setting decides which price is used.
        bool boolByName = this.m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");
        Decimal p_UnitPrice;
        if (!boolByName)
        {
          p_UnitPrice = (Decimal) mylist.TheMizanNetDetail[index].Uprice == num4 ? num4 : (!this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale") ? num4 : (Decimal) mylist.TheMizanNetDetail[index].Uprice);
        }
        else
        {
          if ((Decimal) mylist.TheMizanNetDetail[index].Uprice != num4)
          {
            int num1 = (int) XtraMessageBox.Show((IWin32Window) this, "کاربر گرامی : \n\nقیمت کالای \n" + product_AnbarDataa.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + this.m_CommonDA.FixedMyNumber(num4.ToString()) + "\nقیمت در ترازو =  " + this.m_CommonDA.FixedMyNumber(mylist.TheMizanNetDetail[index].Uprice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            p_UnitPrice = !this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale") ? num4 : (Decimal) mylist.TheMizanNetDetail[index].Uprice;
          }
          else
            p_UnitPrice = num4;
        }
        this.insertProductIntoGridview(product_AnbarDataa, product_AnbarDataa.TheProduct.UOMId, 1M, product_AnbarDataa.TheProduct.ProductCode, true, true, num3, true, p_UnitPrice);
      }
      this.SelectActiveRowAndColumn();
    }

    /// <summary>
    /// Prints or shows the goods-issue slip for one invoice. It uses either a user layout stored in
    /// the database or the form's built-in stiReport_HavalehF.
    /// </summary>
    private void PrintMyHavalehF(int invoiceId)
    {
      // The handler is taken off the static event before it is added, so repeated prints
      // keep one subscription; closing the form takes it off.
      Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
      Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
      // Appended to the form text to build the report name.
      string str = "حواله خروج کالا";
      HavalehF_DataSet havalehFgridDtos = this.GetHavalehFGridDtos(invoiceId);
      // The printer comes from this computer's defaults: the slip printer first, then the general
      // default printer when that entry is empty.
      string stringByName1 = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceFHavalehPrinterName");
      if (stringByName1 == "")
        stringByName1 = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
      // The layout name is per computer too. Empty, or equal to the default-layout name, selects
      // the built-in report.
      string stringByName2 = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "HavalehF_RepDefaultName");
      Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
      // The default-layout name is compared after SafeFarsiStr, so the stored name must match that
      // conversion to count as the built-in layout.
      if (stringByName2 != "" && stringByName2 != this.SafeFarsiStr("طرح پیش فرض"))
      {
        StiUserReportDATA byReportName = this.m_StiUserReportDA.GetByReportName("HavalehF", stringByName2);
        if (byReportName == null)
        {
          // The stored layout no longer exists. The form is enabled again and nothing is printed.
          int num = (int) XtraMessageBox.Show((IWin32Window) this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
          this.Enabled = true;
        }
        else
        {
          // A new report is built for each print and loaded from the stream stored with the user
          // layout. Exceptions on this path are not caught in this method.
          StiReport stiReport = new StiReport();
          stiReport.ReportName = this.Text + "-" + str;
          stiReport.Load(byReportName.StiReportFileStream);
          // The printer is set only for automatic printing; the viewer path keeps the printer
          // saved in the layout.
          if (this.AutoInvoiceFHavalehPrint)
            stiReport.PrinterSettings.PrinterName = stringByName1;
          // Order matters: compile, register the dataset under the fixed name both layouts use,
          // render, then synchronize the dictionary before output.
          stiReport.Compile();
          stiReport.RegData("جداول رسید انبار فاکتور فروش", (DataSet) havalehFgridDtos);
          stiReport.Render();
          stiReport.Dictionary.Synchronize();
          // Automatic printing sends InvoiceFHavalehFewPrint copies without a print dialog.
          // Otherwise the rendered report is shown as a dialog.
          if (this.AutoInvoiceFHavalehPrint)
            stiReport.Print(false, Convert.ToInt16(this.InvoiceFHavalehFewPrint));
          else
            stiReport.Show(true);
        }
      }
      else
      {
        // The built-in report is reused across calls, so only its name and printer are refreshed
        // before the same compile, register, render and output steps.
        this.stiReport_HavalehF.ReportName = this.Text + "-" + str;
        Exception exception;
        try
        {
          if (this.AutoInvoiceFHavalehPrint)
            this.stiReport_HavalehF.PrinterSettings.PrinterName = stringByName1;
          this.stiReport_HavalehF.Compile();
          this.stiReport_HavalehF.RegData("جداول رسید انبار فاکتور فروش", (DataSet) havalehFgridDtos);
          this.stiReport_HavalehF.Render();
          this.stiReport_HavalehF.Dictionary.Synchronize();
          if (this.AutoInvoiceFHavalehPrint)
            this.stiReport_HavalehF.Print(false, Convert.ToInt16(this.InvoiceFHavalehFewPrint));
          else
            this.stiReport_HavalehF.Show(true);
        }
        catch (Exception ex)
        {
          // Any failure on the built-in path shows its message and closes the form.
          exception = ex;
          int num = (int) XtraMessageBox.Show(exception.Message);
          this.Close();
        }
      }
    }
  }
}
