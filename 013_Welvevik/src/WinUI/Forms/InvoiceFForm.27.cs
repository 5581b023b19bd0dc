using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.ToolTip;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.WinUI;
using System.ComponentModel;
using System.IO.Ports;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DATA;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Media;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DapperDATA;
using PcPosClassLibrary;
using System.Net.Http;
using TosanProtocol;
using RestSharp;
using DevExpress.XtraEditors.ViewInfo;
using System.IO.Compression;
using DevExpress.XtraBars;
using DevExpress.XtraPrintingLinks;
using SadrPosScale;
using DevExpress.XtraRichEdit;
using Welvevik.Extentions;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        #region method

        private void ChangeSpecification()
        {
            //اگر در شعبه فاکتور می زنیم و سمت متصل به شعبه است
            //نمی توان مشخصات کالا تغییر داد

            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر نرم افزار شعبه ، اجازه تغییر مشخصات کالا را ندارید", " ");
                return;
            }
            var currentInvoiceItem = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
            if (currentInvoiceItem == null)
            {
                return;
            }

            Product_AnbarDATA exsitingProductCode = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(currentInvoiceItem.AnbarId, currentInvoiceItem.ProductId);
            if (exsitingProductCode != null)
            {
                
                // The model marker "#*Not_Article*#" sends the item to the service form instead of
                // the product form.
                if (exsitingProductCode.TheProduct.Model == "#*Not_Article*#")
                {
                    //موجود - پاسخ مثبت - بازکردن ویرایش کالا
                    ProductKhadamatForm theForm = new ProductKhadamatForm(exsitingProductCode, true);
                    theForm.ShowDialog();
                }
                else
                {
                    //موجود - پاسخ مثبت - بازکردن ویرایش کالا
                    ProductForm theForm = new ProductForm(exsitingProductCode, true);
                    theForm.ShowDialog();
                }
                // After the dialog closes, the product list in the grid editor is reloaded so that
                // any edits show. New and edit modes reload it differently, and edit mode reloads
                // it by this invoice's id.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
            }
            else
            {
                //ناموجود - پاسخ منفی - متاسفانه در شبکه یافت نشد : امکان حذف کالا در شبکه وجود دارد
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        private void SearchByAllProductCodeList()
        {
        }

        //این دیتایی که به عنوان مشتری در اختیار فاکتور روی این فرم قرار دارد
        //است که به تابع زیر پاس می دهد
        //اگر به تابع زیر که دیتای مشتری را به عنوان پارامتر می پذیرد
        //هیچ دیتایی را ندهیم قیمت کالاها به حالت اصلی باز می گردند
        //که همان قیمت فروش عمومی کالاها باشد
        //اگر در حالت جدید مشتری عادی انتخاب شده باشد بخاطر همین ما
        //این تابع را برای مشتری عادی اجرا نمی کنیم
        private void RefreshInvoiceItemPriceByChangeCustomer()
        {
            //اگر برای مشتری خاص قیمت ها به حد ممتاز تغییر نکند از این متد استفاده نمی شود
            if (!ChangeSalePriceByChangingCustomer)
            {
                return;
            }

            //مشتری این فاکتور می باشد (که می تواند در حالت نمایش از نوع عادی باشد)
            if (my_InvoiceDATA.theCustomer == null)
            {
                return;
            }

            CustomerData theCust = my_InvoiceDATA.theCustomer;
            // Column filters are cleared first, because the loop walks every data row by handle
            // from 0 to DataRowCount, and every line must be re-priced.
            gridView1.ClearColumnsFilter();
            //به دلیل اینکه وقتی تعداد زیادی اجناس در فاکتور ریخته شده است
            //تمام اجناس در فاکتور باید قیمت گذاری شوند

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                bool gotSaleTypePrice = false;

                //قیمت جنس در این انبار
                object _gridAnbarId = gridView1.GetRowCellValue(i, "AnbarId");

                //قیمت جنس در این کالا
                int productId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                int anbarId = Convert.ToInt32(_gridAnbarId);
                // The loop assumes the product exists in that store. A null result here would stop
                // it when it reads theProPrice.
                Product_AnbarDATA theProPrice = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);

                decimal few = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                int uomId = Convert.ToInt32(gridView1.GetRowCellValue(i, "UOMId"));
                decimal fewInUOM = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));

                #region Price //اگر مشتری عادی انتخاب شود شرط زیر

                //برای عادی یا ممتاز بودن فرقی ندارد بصورت همگانی عمل می کند
                //همانطور که در رفرش عالی بودن یا عادی بودن فرق نمی کند
                decimal price = 0;
               

                // SellTypeId 1 is the only case that takes the product's own prices. Any other
                // sell type is priced only from its tier row. A missing tier row, or a tier price
                // of 0, gives 0 and shows a message naming the row (i + 1).
                if (theCust.SellTypeId != 1)
                {
                    //قیمت این کالا برای این مشتری به صورت تیپ قیمت
                    Pro_SellTypeDATA theProSellType = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theProPrice.ProductId, theCust.SellTypeId);
                    if (theProSellType != null)
                    {
                        price = theProSellType.Price;
                        gotSaleTypePrice = true;
                        if (price == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود\nردیف " + (i + 1).ToString());
                        }
                    }
                    else
                    {
                        price = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود\nردیف " + (i + 1).ToString());
                    }
                }
                else if (theProPrice.TheProduct.IsSaleWithDiscount && theProPrice.TheProduct.SalePriceWithDiscount > 0)
                {
                    price = theProPrice.TheProduct.SalePriceWithDiscount;
                }
                else if (theCust.PriceByLastKharid == true)
                {
                    price = theProPrice.TheProduct.PurchasePrice;
                }
                else
                {
                    price = theProPrice.TheProduct.SalePrice;
                }

                //قیمت در واحد شمارش در کالای فعلی بیشتر از یک است
                if (fewInUOM != 1)
                {
                    //ممکن است در واحد شمارش قیمت مخصوص تعریف شده باشد
                    Pro_UOMDATA theProductPrice = m_ProUOMDA.GetByProductId_UOMId(productId, uomId);
                    // If the lookup returns a row for a different unit, the price becomes 0, and
                    // that line is later marked as a gift.
                    if (theProductPrice.UOMId == uomId)
                    {
                        if (theCust.SellTypeId != 1)
                        {
                            price = fewInUOM * price;
                        }
                        else
                        {
                            price = theProductPrice.SalePrice;
                        }
                    }
                    else
                    {
                        price = 0;
                    }
                }
                #endregion

                // Each amount goes through "{0:N0}" and back, so it is rounded to a whole number
                // before it is stored. For example, 1234.6 becomes 1,235 and then 1235. This parse
                // uses the current culture, because "N0" inserts that culture's group separator.
                price = Convert.ToDecimal(string.Format("{0:N0}", price));
                // PurchasePrice is refreshed from the product on every pass, whichever price
                // branch was chosen.
                gridView1.SetRowCellValue(i, "PurchasePrice", theProPrice.TheProduct.PurchasePrice);
                gridView1.SetRowCellValue(i, "Price", price);
                decimal SubTotalPrice = few * price;
                SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", SubTotalPrice));
                gridView1.SetRowCellValue(i, "SubTotalPrice", SubTotalPrice);

                #region مبالغ دوم : درصد تخفیف و مبلغ تخفیف

                //درصد تخفیف برای هر ردیف
                decimal percentDiscount = 0;
                //مبلغ تخفیف برای هر ردیف
                decimal discount = 0;

                // A price taken from a sell-type tier gets no discount when
                // NoDiscountAfterChangeCustomerWithSellTypePrice is set. gotSaleTypePrice is true
                // even when the tier price was 0.
                if (NoDiscountAfterChangeCustomerWithSellTypePrice && gotSaleTypePrice != false)
                {
                    percentDiscount = 0;
                    discount = 0;
                }
                else if (DeactiveSatriTakhfif == false)
                {
                    // The product's own percent discount applies only when the line is in the
                    // product's base unit. Other units take the percent from their unit row, or 0
                    // when that row is for a different unit.
                    if (theProPrice.TheProduct.UOMId == uomId)
                    {
                        percentDiscount = theProPrice.TheProduct.PercentDiscount;
                    }
                    else
                    {
                        Pro_UOMDATA theProductPrice = m_ProUOMDA.GetByProductId_UOMId(theProPrice.TheProduct.ProductId, uomId);
                        if (theProductPrice.UOMId == uomId)
                        {
                            percentDiscount = theProductPrice.PercentDiscount;
                        }
                        else
                        {
                            percentDiscount = 0;
                        }
                    }
                }
                else
                {
                    percentDiscount = 0;
                }

                gridView1.SetRowCellValue(i, "DiscountPercent", percentDiscount);

                if (percentDiscount > 0)
                {
                    //اگر محاسبه تخفیف از نوع مبلغ باشد
                    if (theProPrice.TheProduct.ForceDiscountByValue)
                    {
                        // A discount by value is per item and is multiplied by Few, the quantity.
                        // It applies only when a percent discount above 0 exists; the percent
                        // itself is not used in this case.
                        discount = few * theProPrice.TheProduct.DiscountValue;
                    }
                    else
                    {
                        discount = (SubTotalPrice * percentDiscount) / 100;
                    }
                }
                else
                {
                    discount = (SubTotalPrice * percentDiscount) / 100;
                }
                discount = Convert.ToDecimal(string.Format("{0:N0}", discount));
                gridView1.SetRowCellValue(i, "DiscountValue", discount);
                //تخفیف باید اول کم شود
                decimal TotalBeforMaliat = SubTotalPrice - discount;
                TotalBeforMaliat = Convert.ToDecimal(string.Format("{0:N0}", TotalBeforMaliat));
                gridView1.SetRowCellValue(i, "TotalBeforMaliatAvarez", TotalBeforMaliat);

                #endregion مبالغ دوم : درصد تخفیف و مبلغ تخفیف

                #region سوم : مبالغ مالیات عوارض

                //مبلغ مالیات برای هر ردیف
                decimal maliat = 0;
                //مبلغ عوارض برای هر ردیف
                decimal avarez = 0;
                // Tax and duties are percentages of the total before tax. Each is rounded
                // separately, so TotalPrice is the sum of three rounded parts. For example, 10000
                // with 9% tax and 0% duty gives 10900.
                if (theProPrice.TheProduct.Include_MaliatAvarez)
                {
                    maliat = (theProPrice.TheProduct.Maliat * TotalBeforMaliat) / 100;
                    avarez = (theProPrice.TheProduct.Avarez * TotalBeforMaliat) / 100;
                }
                maliat = Convert.ToDecimal(string.Format("{0:N0}", maliat));
                gridView1.SetRowCellValue(i, "Maliat", maliat);
                avarez = Convert.ToDecimal(string.Format("{0:N0}", avarez));
                gridView1.SetRowCellValue(i, "Avarez", avarez);

                #endregion مبالغ سوم : مالیات عوارض

                #region چهارم : جمع هر ردیف

                decimal TotalPrice = (TotalBeforMaliat + maliat + avarez);
                TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", TotalPrice));
                gridView1.SetRowCellValue(i, "TotalPrice", TotalPrice);

                #endregion چهارم : جمع هر ردیف

                // A zero price marks the line as a gift by writing the gift text into Description,
                // which overwrites any other description. When the line is priced again above
                // zero, the whole Description is cleared if it still contains that text, not just
                // the gift text.
                if (price == 0)
                {
                    gridView1.SetRowCellValue(i, "Description", SafeFarsiStr(_EshantionText));
                }
                else
                {
                    if (Convert.ToString(gridView1.GetRowCellValue(i, "Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                    {
                        gridView1.SetRowCellValue(i, "Description", "");
                    }
                }
            }
        }

        
      
        #endregion

        private void MyDuplicateExample()
        {
            List<Person> list = new List<Person>
            {
                new Person(1, "Daniel", "Moreau"),
                new Person(2, "Lena", "Moreau"),
                new Person(3, "Daniel", "Moreau"),
                new Person(4, "Clara", "Moreau"),
                new Person(5, "Daniel", "Moreau")
            };
            Console.WriteLine("All:");
            list.ForEach(z => Console.WriteLine("{0} -> {1} {2}", z.Id, z.Name, z.Surname));

            Console.WriteLine("All lines with repeated data");
            // Both helpers group rows on a Name and Surname key. The example list has three
            // "Daniel Moreau" rows to show the difference between the two.
            list.getAllRepeated(z => new { z.Name, z.Surname }).ToList().ForEach(z => Console.WriteLine("{0} -> {1} {2}", z.Id, z.Name, z.Surname));

            Console.WriteLine("Only Repeated more than once");
            list.getMoreThanOnceRepeated(z => new { z.Name, z.Surname }).ToList().ForEach(z => Console.WriteLine("{0} -> {1} {2}", z.Id, z.Name, z.Surname));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
