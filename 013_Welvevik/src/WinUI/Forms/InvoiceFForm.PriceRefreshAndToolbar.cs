/*
 * Reprices the invoice grid rows for the invoice's customer and handles the toolbar commands that
 * move a row, overwrite a whole column, open dialogs for the focused product, and clear a row
 * note. Every handler works on gridView1, reading and writing cells by column name. Most handlers
 * clear column filters first, so a loop from 0 to DataRowCount reaches each data row. Row moves
 * rebuild a list from the grid's data source and assign it to both
 * my_InvoiceDATA.TheInvoiceFItemGridByDapper and the grid, which keeps the invoice and the display
 * in step. Product details are reloaded by warehouse and product id through m_Product_AnbarDA
 * instead of being read from grid cells.
 */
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

        /// <summary>
        /// Opens the edit dialog for the focused row's product, then reloads the product lookup
        /// list so the grid editor shows any changed details; the refresh path depends on NewMode,
        /// and edit mode passes the current invoice id.
        /// </summary>
        private void ChangeSpecification()
        {
            //اگر در شعبه فاکتور می زنیم و سمت متصل به شعبه است
            //نمی توان مشخصات کالا تغییر داد

            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                // The block applies when IndexOf reports SubServer at a position greater than zero
                // in SplashForm._Kit; the method then stops without touching the product.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر نرم افزار شعبه ، اجازه تغییر مشخصات کالا را ندارید", " ");
                return;
            }
            // The cast yields null when the focused row is not an invoice item row, and the method
            // then does nothing.
            var currentInvoiceItem = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
            if (currentInvoiceItem == null)
            {
                return;
            }

            // Product data is fetched fresh by warehouse and product id, so a product removed
            // meanwhile returns null and falls to the else branch below.
            Product_AnbarDATA exsitingProductCode = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(currentInvoiceItem.AnbarId, currentInvoiceItem.ProductId);
            if (exsitingProductCode != null)
            {
                
                // The Model marker #*Not_Article*# separates service items, which open
                // ProductKhadamatForm, from stock goods, which open ProductForm; both dialogs are
                // modal, so the list refresh below runs only after the user closes them.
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
                // Repricing is opt-in: with ChangeSalePriceByChangingCustomer off, the grid keeps
                // the prices it already has.
                return;
            }

            //مشتری این فاکتور می باشد (که می تواند در حالت نمایش از نوع عادی باشد)
            if (my_InvoiceDATA.theCustomer == null)
            {
                return;
            }

            // For each row the method picks a unit price, scales it to the row's unit, then
            // recomputes in order subtotal, discount, pre-tax total, tax and levy, and row total,
            // writing each to its grid column; each amount is rounded to a whole number before the
            // next step uses it.
            CustomerData theCust = my_InvoiceDATA.theCustomer;
            // Filters are cleared so that DataRowCount counts every row and the loop index, used
            // as a row handle, reaches all rows, not just the visible ones.
            gridView1.ClearColumnsFilter();
            //به دلیل اینکه وقتی تعداد زیادی اجناس در فاکتور ریخته شده است
            //تمام اجناس در فاکتور باید قیمت گذاری شوند

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Set only when a sell-type price record exists for the product, even if its price
                // is zero; it later decides whether the row discount is suppressed.
                bool gotSaleTypePrice = false;

                //قیمت جنس در این انبار
                object _gridAnbarId = gridView1.GetRowCellValue(i, "AnbarId");

                //قیمت جنس در این کالا
                int productId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                int anbarId = Convert.ToInt32(_gridAnbarId);
                Product_AnbarDATA theProPrice = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);

                decimal few = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                int uomId = Convert.ToInt32(gridView1.GetRowCellValue(i, "UOMId"));
                // FewInUOM acts as a multiplier on the base price for sell-type customers below;
                // at exactly 1 no unit lookup happens.
                decimal fewInUOM = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));

                #region Price //اگر مشتری عادی انتخاب شود شرط زیر

                //برای عادی یا ممتاز بودن فرقی ندارد بصورت همگانی عمل می کند
                //همانطور که در رفرش عالی بودن یا عادی بودن فرق نمی کند
                decimal price = 0;
               

                // Price selection order: a customer whose SellTypeId is not 1 always uses the
                // sell-type price table; otherwise an active discounted sale price above zero
                // wins, then the purchase price for customers priced by last purchase, then the
                // normal sale price.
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
                            // A found record priced zero still warns and keeps zero; the row
                            // number in the message is one-based.
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود\nردیف " + (i + 1).ToString());
                        }
                    }
                    else
                    {
                        // With no sell-type record the row is priced zero and gotSaleTypePrice
                        // stays false, so the row discount can still apply.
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
                    // Only a unit record whose UOMId matches the row's unit is used; otherwise the
                    // price becomes 0. Example: a sell-type price of 1,000 with FewInUOM 12 gives
                    // 12,000, while other customers take the unit record's own SalePrice with no
                    // scaling.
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

                // The N0 format round-trip rounds to a whole number, e.g. 1234.6 becomes "1,235"
                // and parses back to 1235; parsing relies on the current culture accepting its own
                // group separator.
                price = Convert.ToDecimal(string.Format("{0:N0}", price));
                // Purchase price is refreshed from the product on every row, whichever price
                // branch was taken.
                gridView1.SetRowCellValue(i, "PurchasePrice", theProPrice.TheProduct.PurchasePrice);
                gridView1.SetRowCellValue(i, "Price", price);
                // Example: Few 3 at price 15,000 gives a subtotal of 45,000.
                decimal SubTotalPrice = few * price;
                SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", SubTotalPrice));
                gridView1.SetRowCellValue(i, "SubTotalPrice", SubTotalPrice);

                #region مبالغ دوم : درصد تخفیف و مبلغ تخفیف

                //درصد تخفیف برای هر ردیف
                decimal percentDiscount = 0;
                //مبلغ تخفیف برای هر ردیف
                decimal discount = 0;

                // A row priced from the sell-type table gets no discount when
                // NoDiscountAfterChangeCustomerWithSellTypePrice is on; otherwise the product
                // discount percent applies unless DeactiveSatriTakhfif disables row discounts.
                if (NoDiscountAfterChangeCustomerWithSellTypePrice && gotSaleTypePrice != false)
                {
                    percentDiscount = 0;
                    discount = 0;
                }
                else if (DeactiveSatriTakhfif == false)
                {
                    // The product's own percent applies only when the row uses the product's base
                    // unit; for another unit the percent comes from that unit's record, or is 0
                    // when the record's unit does not match.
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

                // ForceDiscountByValue replaces the percentage with a fixed amount per quantity,
                // e.g. Few 3 and DiscountValue 500 give 1,500; otherwise 10 percent of 45,000
                // gives 4,500. A zero percent skips the fixed amount and yields zero.
                if (percentDiscount > 0)
                {
                    //اگر محاسبه تخفیف از نوع مبلغ باشد
                    if (theProPrice.TheProduct.ForceDiscountByValue)
                    {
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
                // Discount is subtracted before tax, so tax and levy are charged on the discounted
                // amount: 45,000 minus 4,500 leaves 40,500.
                gridView1.SetRowCellValue(i, "TotalBeforMaliatAvarez", TotalBeforMaliat);

                #endregion مبالغ دوم : درصد تخفیف و مبلغ تخفیف

                #region سوم : مبالغ مالیات عوارض

                //مبلغ مالیات برای هر ردیف
                decimal maliat = 0;
                //مبلغ عوارض برای هر ردیف
                decimal avarez = 0;
                // Only products flagged Include_MaliatAvarez are taxed; Maliat and Avarez are
                // percentages of the discounted total, e.g. 6 and 3 percent of 40,500 give 2,430
                // and 1,215.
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

                // Each part was rounded on its own, so the row total is their plain sum: 40,500 +
                // 2,430 + 1,215 = 44,145.
                decimal TotalPrice = (TotalBeforMaliat + maliat + avarez);
                TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", TotalPrice));
                gridView1.SetRowCellValue(i, "TotalPrice", TotalPrice);

                #endregion چهارم : جمع هر ردیف

                // A zero price writes the _EshantionText note into the description; once the row
                // has a price again, a description containing that note is cleared entirely,
                // including any other text in it.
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

        /// <summary>
        /// Writes five sample people to the console, all sharing one surname and three sharing one
        /// first name, then lists them through the getAllRepeated and getMoreThanOnceRepeated
        /// extensions keyed on the name and surname pair.
        /// </summary>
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
            list.getAllRepeated(z => new { z.Name, z.Surname }).ToList().ForEach(z => Console.WriteLine("{0} -> {1} {2}", z.Id, z.Name, z.Surname));

            Console.WriteLine("Only Repeated more than once");
            list.getMoreThanOnceRepeated(z => new { z.Name, z.Surname }).ToList().ForEach(z => Console.WriteLine("{0} -> {1} {2}", z.Id, z.Name, z.Surname));
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true; the base form is always
        /// given the call so it can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the focused row to the end of the invoice. The move needs unsorted, ungrouped,
        /// unfiltered rows so that a row's handle equals its position in the data source list.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                // Answering Yes clears sorting and returns, so the user must click again to move;
                // answering No falls through to the checks below, which abort while sorting
                // remains.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // Reached with sorting or grouping still active only when the user declined to clear
            // it, and the move is then abandoned.
            if (view.SortedColumns.Count > 0) return;
            if (view.GroupedColumns.Count > 0) return;

            // Column filters and the find-panel text are both cleared so DataRowCount matches the
            // full list count used as the insert position.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            int focusedDataSource = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Nothing happens without a data row in focus or when that row is already last.
            if (focusedDataSource < 0 || focusedDataSource + 1 >= view.DataRowCount) return;

            List<InvoiceFItemGrid_DapperDATA> invoiceFItemGridList = (view.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
            InvoiceFItemGrid_DapperDATA invoiceFItemGrid = view.GetRow(focusedDataSource) as InvoiceFItemGrid_DapperDATA;
            // The reference is inserted at the end first and the original index removed after;
            // with 5 rows and focus on index 1, the insert makes 6 entries and RemoveAt(1) leaves
            // the row at index 4, the last.
            invoiceFItemGridList.Insert(view.DataRowCount, invoiceFItemGrid);
            invoiceFItemGridList.RemoveAt(focusedDataSource);

            // The new list goes to both the invoice and the grid so later work on the invoice sees
            // the new order; ForceInitialize rebuilds the view before focus moves to the last row.
            my_InvoiceDATA.TheInvoiceFItemGridByDapper = invoiceFItemGridList;
            view.GridControl.DataSource = invoiceFItemGridList;
            view.GridControl.ForceInitialize();
            view.FocusedRowHandle = view.DataRowCount - 1;
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to a one-based position the user types, after the same sort, group
        /// and filter checks as moving to the last row.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0) return;
            if (view.GroupedColumns.Count > 0) return;

            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            int focusedDataSource = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            if (focusedDataSource < 0) return;

            PreviewReport.GetDecimalValueForm getDecimalValueForm = new PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (getDecimalValueForm.ShowDialog() == DialogResult.OK)
            {
                // The entered value is truncated to an int and must lie between 1 and the row
                // count and differ from the current position.
                if ((int)getDecimalValueForm.myValue <= 0) return;
                if ((int)getDecimalValueForm.myValue > view.DataRowCount) return;
                if (focusedDataSource == (int)getDecimalValueForm.myValue - 1) return;

                List<InvoiceFItemGrid_DapperDATA> invoiceFItemGridList = (view.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
                InvoiceFItemGrid_DapperDATA invoiceFItemGrid = view.GetRow(focusedDataSource) as InvoiceFItemGrid_DapperDATA;
                // Moving down inserts at the target number and then removes the original, which
                // has not shifted: from index 1 to row 4 of 5 inserts at 4 and removes 1, landing
                // on index 3. Moving up inserts at target minus one, pushing the original one
                // place, so it removes focused plus one: from index 3 to row 2 inserts at 1 and
                // removes 4.
                if (focusedDataSource < (int)getDecimalValueForm.myValue - 1)
                {
                    invoiceFItemGridList.Insert((int)getDecimalValueForm.myValue, invoiceFItemGrid);
                    invoiceFItemGridList.RemoveAt(focusedDataSource);
                }
                else
                {
                    invoiceFItemGridList.Insert((int)getDecimalValueForm.myValue - 1, invoiceFItemGrid);
                    invoiceFItemGridList.RemoveAt(focusedDataSource + 1);
                }

                my_InvoiceDATA.TheInvoiceFItemGridByDapper = invoiceFItemGridList;
                view.GridControl.DataSource = invoiceFItemGridList;
                view.GridControl.ForceInitialize();
                // Focus follows the moved row at its new zero-based index.
                view.FocusedRowHandle = (int)getDecimalValueForm.myValue - 1;
                view.SelectRow(view.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Sets the same quantity on every row after a confirmation, handing each row to
        /// CallFewChanged instead of writing the Few cell here; focus then moves to the new-item
        /// row.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreviewReport.GetFloatValueForm getFloatValueForm = new PreviewReport.GetFloatValueForm("تعداد : ", "");
            if (getFloatValueForm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار",
                          System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal few = getFloatValueForm.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        CallFewChanged(i, few);
                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }

        /// <summary>
        /// Writes one price into every row's Price cell and then calls CallPriceChanged for that
        /// row with the same value.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreviewReport.GetFloatValueForm getFloatValueForm = new PreviewReport.GetFloatValueForm("قیمت : ", "");
            if (getFloatValueForm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار",
                          System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal price = getFloatValueForm.myValue;
                    gridView1.GridControl.Focus();
                    // Filters are cleared first so the loop covers every row, not only the visible
                    // ones.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "Price", price);
                        CallPriceChanged(i, price);
                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }

        /// <summary>
        /// Only users with the OtherAnbar right or supervisors may open the dialog for defining the
        /// focused product in other warehouses.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            object numberAnbar_obj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AnbarId");
            object idProduct_obj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ProductId");

            // Convert.ToString gives an empty string for null, so rows missing either id are
            // skipped.
            if (System.Convert.ToString(numberAnbar_obj) != "" && System.Convert.ToString(idProduct_obj) != "")
            {
                int idAnbar = System.Convert.ToInt32(numberAnbar_obj);
                int idProduct = System.Convert.ToInt32(idProduct_obj);

                Product_AnbarDATA product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(idAnbar, idProduct);
                if (product_AnbarDATA != null)
                {
                    // Service items, marked by the #*Not_Article*# model, get a message instead of
                    // the dialog.
                    if (product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm ProductInOtherAnbarForm = new ProductInOtherAnbarForm(product_AnbarDATA);
                        ProductInOtherAnbarForm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ChangeSpecification();
        }

        /// <summary>
        /// Clears the focused row's description only when the row carries both a warehouse id and a
        /// product id.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object numberAnbar_obj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AnbarId");
            object idProduct_obj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ProductId");
            if (System.Convert.ToString(numberAnbar_obj) != "" && System.Convert.ToString(idProduct_obj) != "")
            {
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Description", "");
            }
        }

        /// <summary>
        /// Applies one discount percent to every row: each DiscountPercent cell is written, then
        /// CallDiscountPercentChanged is given the same value for that row.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreviewReport.GetFloatValueForm f = new PreviewReport.GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal v = f.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
                    {
                        gridView1.SetRowCellValue(rowHandle, "DiscountPercent", v);
                        CallDiscountPercentChanged(rowHandle, v);

                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
            }
        }

        /// <summary>
        /// Same pattern for a fixed discount amount, written to DiscountValue and passed to
        /// CallDiscountValueChanged row by row.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreviewReport.GetDecimalValueForm f = new PreviewReport.GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal v = f.myValue;

                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
                    {
                        gridView1.SetRowCellValue(rowHandle, "DiscountValue", v);
                        CallDiscountValueChanged(rowHandle, v);
                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
            }

        }


        /// <summary> the grid takes no drops: nothing starts a drag to it, and the designer leaves AllowDrop off </summary>
        private void gridControl1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.None;
        }

        private void gridControl1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
        }
    }
}
