/*
 * Turns the lines of a digital scale's net-weight reading into rows of the invoice grid, one per
 * line, in list order. Each line's PLU number is matched to a product and its warehouse record.
 * The quantity comes from the line's weight or count, and the price from the invoice customer's
 * price type or the product's own prices. Software settings then decide whether the scale's unit
 * price replaces that price and whether a mismatch is reported. After the loop the grid's active
 * row and column are selected.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{

    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        #region ---------------------------  توابع ایجاد شده  ---------------------------------

        /// <summary>
        /// Works only on the first missing product or warehouse record. It shows a message and
        /// returns at once. Rows already inserted stay in the grid, and the final row selection is
        /// skipped.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {

            Product_AnbarDATA ProductDA_ANBAR = new Product_AnbarDATA();

            MODEL.DATA.ProductData _ProductData = new ProductData();

            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {

                int PLUNO = mylist.TheMizanNetDetail[i].PluNo;

                _ProductData = m_ProductDA.GetProductByPLUNO(PLUNO);

                if (_ProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + PLUNO + " در کامپیوتر یافت نشد");
                    return;
                }


                // The warehouse record is found by the product's own AnbarId, so each PLU resolves
                // to a single warehouse row.
                ProductDA_ANBAR = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductData.AnbarId, _ProductData.ProductId);

                if (ProductDA_ANBAR == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                decimal my_QTY;
                my_QTY = 0;
                // A positive weight is divided by 1000, so 1250 becomes 1.25. A zero or negative
                // weight falls back to the line's QTY count.
                if (mylist.TheMizanNetDetail[i].Weight > 0)
                {
                    my_QTY = Convert.ToDecimal(mylist.TheMizanNetDetail[i].Weight.ToString()) / 1000;
                }
                else
                {
                    my_QTY = Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY.ToString());
                }
                decimal a_price = 0;

                // Any customer sell type other than 1 is priced from the product's sell-type
                // price. A missing entry or a zero price is recorded at 0 after a notice.
                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA pro_SellTypeFru = m_Pro_SellTypeDA.GetByProductId_SellTypeId(ProductDA_ANBAR.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                    if (pro_SellTypeFru != null)
                    {
                        a_price = pro_SellTypeFru.Price;
                        if (a_price == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        a_price = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    // For sell type 1, a discount price is used only when the discount flag is set
                    // and the price is above zero. Otherwise the customer's PriceByLastKharid flag
                    // chooses the purchase price over the sale price.
                    if (ProductDA_ANBAR.TheProduct.IsSaleWithDiscount == true
                        && ProductDA_ANBAR.TheProduct.SalePriceWithDiscount > 0)
                    {
                        a_price = ProductDA_ANBAR.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        a_price = ProductDA_ANBAR.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        a_price = ProductDA_ANBAR.TheProduct.SalePrice;
                    }

                }

                // Both settings are read once per line, so a change made during the loop affects
                // the following lines.
                bool DifPriceWithDIGI = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");

                decimal a_price2 = 0;

                // With DifPriceWithDIGI off, a scale price that differs is taken silently when
                // SetPriceFromDigiScale is on. Otherwise the computed price is kept. Example:
                // computed 50000, scale 52000, setting on → 52000.
                if (DifPriceWithDIGI == false)
                {

                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != a_price)
                    {

                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {
                            a_price2 = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        }
                        else { a_price2 = a_price; }

                    }
                    else
                    {
                        a_price2 = a_price;
                    }

                }
                else
                {
                    // Same choice as the other branch, but a warning first shows both prices side
                    // by side. Equal prices skip the warning and keep the computed price.
                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != a_price)
                    {

                        XtraMessageBox.Show("کاربر گرامی : \n\nقیمت کالای \n" +
                           ProductDA_ANBAR.TheProduct.ProductName +
                           "\nدر کامپیوتر و ترازو برابر نمی باشد" +
                         "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(a_price.ToString()) +
                         "\nقیمت در ترازو =  "
                         + m_CommonDA.FixedMyNumber(mylist.TheMizanNetDetail[i].Uprice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {

                            a_price2 = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        }
                        else { a_price2 = a_price; }
                    }

                    else
                    {
                        a_price2 = a_price;
                    }
                }

                // Each scale line adds its own call, so the same PLU appearing twice is inserted
                // twice with its own quantity and chosen price.
                insertProductIntoGridview(
                                         ProductDA_ANBAR,
                                         ProductDA_ANBAR.TheProduct.UOMId,
                                         1,
                                         ProductDA_ANBAR.TheProduct.ProductCode,
                                         true,
                                         true,
                                         my_QTY,
                                         false,
                                         0,
                                         true,
                                         a_price2);
            }
            // Runs only when every line resolved to a product and a warehouse record.
            SelectActiveRowAndColumn();
        }

        #endregion --------------------------  توابع ایجاد شده  ---------------------------------

        /// <summary>
        /// Frees the designer's component container only on explicit disposal, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
