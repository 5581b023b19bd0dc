/*
 * Recomputes the pricing columns of every row in gridView1 after the invoice's customer changes,
 * and disposes the form's components. For each row it reads the warehouse, product, unit and
 * quantity cells and looks the product up through the data-access objects. It then picks a unit
 * price from the customer's sell type or the product's prices, scales it for the row's unit, and
 * derives subtotal, discount, Maliat, Avarez and total in that order, rounding each to a whole
 * number before writing it back. Each later column is built from the rounded earlier one, so the
 * order of these steps matters, and form flags decide whether the refresh runs and whether
 * discounts are kept.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Does nothing unless ChangeSalePriceByChangingCustomer is set and the pre-invoice has a
        /// customer.
        /// </summary>
        private void RefreshInvoiceItemPriceByChangeCustomer()
        {
            if (!ChangeSalePriceByChangingCustomer)
                return;
            if (my_PreInvoiceDATA.theCustomer == null)
                return;
            CustomerData tmpCust = my_PreInvoiceDATA.theCustomer;
            // Rows are addressed by data row index from 0 to DataRowCount - 1, and each row's
            // cells are overwritten in place.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Only when this is true can NoDiscountAfterChangeCustomerWithSellTypePrice clear
                // the row's discount.
                bool SellTypePriceApplyed = false;

                // محاسبه قیمت هدف
                var AnbarId = gridView1.GetRowCellValue(i, "AnbarId");
                int productid = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                int anbarid = Convert.ToInt32(AnbarId);
                // The warehouse-product record supplies TheProduct, whose prices, discount and
                // Maliat/Avarez settings drive every later step.
                Product_AnbarDATA pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                decimal few = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                int uomid = Convert.ToInt32(gridView1.GetRowCellValue(i, "UOMId"));
                decimal FewInUOM = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));

                decimal NewPrice = 0m;
                // A customer whose SellTypeId is not 1 takes the per-product sell-type price;
                // otherwise the first match wins: a positive discounted sale price, the purchase
                // price when PriceByLastKharid is set, or the plain sale price.
                if (tmpCust.SellTypeId != 1)//فروش عمده
                {
                    var tmpSellTypePrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(pa.ProductId, tmpCust.SellTypeId);
                    // A missing or zero sell-type price leaves the price at 0 and shows a message
                    // box for that row, so the box can appear once per affected row.
                    if (tmpSellTypePrice != null)
                    {
                        NewPrice = tmpSellTypePrice.Price;
                        SellTypePriceApplyed = true;

                        if (NewPrice == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");

                        }

                    }
                    else
                    {
                        NewPrice = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else if (pa.TheProduct.IsSaleWithDiscount && pa.TheProduct.SalePriceWithDiscount > 0)
                {
                    NewPrice = pa.TheProduct.SalePriceWithDiscount;
                }
                else if (tmpCust.PriceByLastKharid)
                {
                    NewPrice = pa.TheProduct.PurchasePrice;
                }
                else
                {
                    NewPrice = pa.TheProduct.SalePrice;
                }

                // For SellTypeId not 1 the price is scaled by FewInUOM, e.g. 12 and 500 give 6000;
                // otherwise the unit's own SalePrice replaces it, and a lookup returning a
                // different UOMId sets the price to 0.
                if (FewInUOM != 1)
                {
                    var tmp = m_ProUOMDA.GetByProductId_UOMId(productid, uomid);
                    if (tmp.UOMId == uomid)
                    {
                        if (tmpCust.SellTypeId != 1)
                        {//فروش عمده
                            NewPrice = FewInUOM * NewPrice;
                        }
                        else
                        {
                            NewPrice = tmp.SalePrice;
                        }
                    }
                    else
                        NewPrice = 0;
                }

                // Formatting with N0 and parsing back rounds to a whole number under the current
                // culture, e.g. 1234.6 becomes 1235; each derived amount below is rounded the same
                // way.
                NewPrice = System.Convert.ToDecimal(String.Format("{0:N0}", NewPrice));
                gridView1.SetRowCellValue(i, "PurchasePrice", pa.TheProduct.PurchasePrice);
                gridView1.SetRowCellValue(i, "Price", NewPrice);
                // Worked row: Few 3 at price 1000 gives subtotal 3000; a 10 percent discount gives
                // 300, leaving 2700; Maliat 9 and Avarez 3 add 243 and 81 for a total of 3024.
                decimal NewSubTotal = few * NewPrice;
                NewSubTotal = System.Convert.ToDecimal(String.Format("{0:N0}", NewSubTotal));

                gridView1.SetRowCellValue(i, "SubTotalPrice", NewSubTotal);
                decimal OldDiscountPersent = 0m;
                decimal OldDiscountValue = 0m;
                // The percent is 0 when a sell-type price was applied with this flag set, or when
                // DeactiveSatriTakhfif is set; otherwise it comes from the product for its own
                // unit or from the product-unit record for any other unit.
                if (NoDiscountAfterChangeCustomerWithSellTypePrice && SellTypePriceApplyed != false)
                {
                    OldDiscountPersent = 0;
                    OldDiscountValue = 0;
                }
                else if (!DeactiveSatriTakhfif)
                {
                    if (pa.TheProduct.UOMId == uomid)
                    {
                        OldDiscountPersent = pa.TheProduct.PercentDiscount;
                    }
                    else
                    {
                        var pu = m_ProUOMDA.GetByProductId_UOMId(pa.TheProduct.ProductId, uomid);
                        if (pu.UOMId == uomid)
                        {
                            OldDiscountPersent = pu.PercentDiscount;
                        }
                        else
                            OldDiscountPersent = 0;
                    }
                }
                else
                {
                    OldDiscountPersent = 0;
                }
                gridView1.SetRowCellValue(i, "DiscountPercent", OldDiscountPersent);

                if (OldDiscountPersent > 0)
                {
                    // With ForceDiscountByValue the discount is DiscountValue per unit of quantity
                    // rather than a percent of the subtotal, but it still applies only when the
                    // percent is above zero.
                    if (pa.TheProduct.ForceDiscountByValue)
                    {
                        OldDiscountValue = few * pa.TheProduct.DiscountValue;
                    }
                    else
                    {
                        OldDiscountValue = NewSubTotal * OldDiscountPersent / 100;
                    }
                }
                OldDiscountValue = System.Convert.ToDecimal(String.Format("{0:N0}", OldDiscountValue));
                gridView1.SetRowCellValue(i, "DiscountValue", OldDiscountValue);

                decimal NewBeforMaliat = NewSubTotal - OldDiscountValue;
                NewBeforMaliat = System.Convert.ToDecimal(String.Format("{0:N0}", NewBeforMaliat));
                gridView1.SetRowCellValue(i, "TotalBeforMaliatAvarez", NewBeforMaliat);

                decimal OldMaliat = 0;
                decimal OldAvarez = 0;
                // Both are percentages of the rounded amount after discount and stay 0 for
                // products without Include_MaliatAvarez.
                if (pa.TheProduct.Include_MaliatAvarez)
                {
                    OldMaliat = pa.TheProduct.Maliat * NewBeforMaliat / 100;
                    OldAvarez = pa.TheProduct.Avarez * NewBeforMaliat / 100;
                }


                OldMaliat = System.Convert.ToDecimal(String.Format("{0:N0}", OldMaliat));
                gridView1.SetRowCellValue(i, "Maliat", OldMaliat);
                OldAvarez = System.Convert.ToDecimal(String.Format("{0:N0}", OldAvarez));
                gridView1.SetRowCellValue(i, "Avarez", OldAvarez);
                decimal NewTotal = NewBeforMaliat + OldMaliat + OldAvarez;
                NewTotal = System.Convert.ToDecimal(String.Format("{0:N0}", NewTotal));

                gridView1.SetRowCellValue(i, "TotalPrice", NewTotal);
                // A zero price marks the row with the SafeFarsiStr form of _EshantionText; a
                // nonzero price clears Description only when it contains that text by ordinal
                // search.
                if (NewPrice == 0)
                {
                    gridView1.SetRowCellValue(i, "Description", SafeFarsiStr(_EshantionText));
                }
                else if ((System.Convert.ToString(gridView1.GetRowCellValue(i, "Description")).IndexOf(SafeFarsiStr(_EshantionText), StringComparison.Ordinal) >= 0))
                {
                    gridView1.SetRowCellValue(i, "Description", "");
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
