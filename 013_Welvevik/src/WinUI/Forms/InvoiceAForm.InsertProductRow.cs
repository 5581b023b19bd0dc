/*
 * Adds products to the invoice's item grid and keeps each row's quantity, price, discount and tax
 * amounts in step when rows are added or a row's unit or store changes. A caller passes a
 * product-in-store record and the scanned or typed code to insertProductIntoGridview. That method
 * either adds to a matching row already on the invoice or builds a new row. Either way it writes
 * the result into my_PreInvoiceDATA.TheInvoiceAItemGridByDapper and rebinds gridControl1 to an
 * array copy of that list. The grid editor handlers rework one focused row in place through
 * gridView1 and the CallPriceChanged and CallFewChanged helpers. gridView1_ValidateRow blocks rows
 * with negative amounts or no return date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Net;
using System.Drawing.Printing;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using RestSharp;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// When true, inserting a product that already has a matching row adds to that row's
        /// quantity instead of adding a second row.
        /// </summary>
        private bool mySumTekrariInOwnRow;
        /// <summary>
        /// Turns on reading a quantity or weight out of codes of 12 or more characters, as long as
        /// the caller does not pass GetCodeNoScale.
        /// </summary>
        private bool UseDijiBarCode;
        /// <summary>
        /// When true, a row that has just been added to moves to the end of the item list.
        /// </summary>
        private bool GotoLastRowInSpeedInvoice;
        /// <summary>
        /// Two-character prefix of a code whose digits at positions 7 to 11 are read as a whole
        /// quantity.
        /// </summary>
        private string FewFlagCode;
        /// <summary>
        /// Two-character prefix of a code whose digits at positions 7 to 11 are divided by 1000 and
        /// read as a weight.
        /// </summary>
        private string VaznFlagCode;
        
        /// <summary>
        /// Data-access objects made once per form and reused by every insert and edit.
        /// </summary>
        private CustomerDA m_CustomerDA = new CustomerDA();
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private CommonDA m_CommonDA = new CommonDA();
        private Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        /// <summary>
        /// m_ProUOMDA serves the lookups by product and unit id; m_Pro_UOMDA serves the lookup by
        /// scanned code in the merge loop.
        /// </summary>
        private Pro_UOMDA m_ProUOMDA = new Pro_UOMDA();
        private Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
        private Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
 
       


        /// <summary>
        /// Text written into a row's Description when its price is zero; the merge path also clears
        /// it once the price is no longer zero.
        /// </summary>
        private string _EshantionText;


        #region Fields 


        /// <summary>
        /// Its text is the invoice date; converted by m_CommonDA.ShamsiToMiladi, it gives each new
        /// row's MaxReturnDate.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        
        #endregion Fields 


    
        #region Other Methods 
        /// <summary> a line of the chosen product in its own unit, its quantity and price as the line works them out </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1)
        {
            // Short form: no scale-code override, no caller-given quantity or price, so quantity
            // and price come from the code, settings and customer.
            insertProductIntoGridview(productAnbarData, thisUOMId, thisFewInUOM, s1, false, false, 0, false, 0, false, 0);
        }

        /// <summary>
        /// usethisFew/thisFew and usethisPrice/thisPrice let a caller force the quantity or unit
        /// price; usethisFewBox and thisFewBox are not read here. GetCodeNoScale stops the code
        /// from being read as a scale code.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale,
            bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice)
        {

            // Focus goes back to the grid first, so it holds focus even when one of the checks
            // below returns early.
            gridView1.GridControl.Focus();

            // Rows are matched and appended by list position, so a sorted view would not line up
            // with the list. The user is offered to clear the sort, and the insert stops either
            // way.
            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "\u06a9\u0627\u0631\u0628\u0631 \u06af\u0631\u0627\u0645\u06cc  : \n\n\u062c\u0647\u062a \u062f\u0631\u062c \u06a9\u0627\u0644\u0627 \u062f\u0631 \u0641\u0627\u06a9\u062a\u0648\u0631 \u060c \u0627\u0628\u062a\u062f\u0627 \u0628\u0627\u06cc\u062f \u0645\u0631\u062a\u0628 \u0633\u0627\u0632\u06cc \u0628\u0631 \u062d\u0633\u0628 \u0633\u062a\u0648\u0646 \u0631\u0627 \u0644\u063a\u0648 \u0643\u0646\u06cc\u062f \u0622\u06cc\u0627 \u0645\u0631\u062a\u0628 \u0633\u0627\u0632\u06cc \u0644\u063a\u0648 \u06af\u0631\u062f\u062f \u061f", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "\u0645\u0631\u062a\u0628 \u0633\u0627\u0632\u06cc \u0644\u063a\u0648 \u0634\u062f \u060c \u0627\u06a9\u0646\u0648\u0646 \u0645\u06cc \u062a\u0648\u0627\u0646\u06cc\u062f \u062f\u0631\u062c \u06a9\u0627\u0644\u0627 \u0631\u0627 \u0627\u0646\u062c\u0627\u0645 \u062f\u0647\u06cc\u062f");

                    return;
                }
            }
            // Grouping is handled the same way as sorting: it can be cleared on request, and this
            // insert is abandoned.
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "\u06a9\u0627\u0631\u0628\u0631 \u06af\u0631\u0627\u0645\u06cc  : \n\n\u062c\u0647\u062a \u062f\u0631\u062c \u06a9\u0627\u0644\u0627 \u062f\u0631 \u0641\u0627\u06a9\u062a\u0648\u0631 \u060c \u0627\u0628\u062a\u062f\u0627 \u0628\u0627\u06cc\u062f \u06af\u0631\u0648\u0647 \u0628\u0646\u062f\u06cc \u0628\u0631 \u062d\u0633\u0628 \u0633\u062a\u0648\u0646 \u0631\u0627 \u0644\u063a\u0648 \u0643\u0646\u06cc\u062f \u0622\u06cc\u0627 \u06af\u0631\u0648\u0647 \u0628\u0646\u062f\u06cc \u0644\u063a\u0648 \u06af\u0631\u062f\u062f \u061f", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "\u06af\u0631\u0648\u0647 \u0628\u0646\u062f\u06cc \u0644\u063a\u0648 \u0634\u062f \u060c \u0627\u06a9\u0646\u0648\u0646 \u0645\u06cc \u062a\u0648\u0627\u0646\u06cc\u062f \u062f\u0631\u062c \u06a9\u0627\u0644\u0627 \u0631\u0627 \u0627\u0646\u062c\u0627\u0645 \u062f\u0647\u06cc\u062f");

                    return;
                }
            }



            // Reached when the user answered No to either prompt. The sort or grouping is still
            // on, so the insert is dropped without another message.
            if (gridView1.SortedColumns.Count > 0) return;
            if (gridView1.GroupedColumns.Count > 0) return;




            // Inactive products are refused with a warning before any stock or grid work.
            if(!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName
                   , "اخطار",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;

            }

            // The working list is rebuilt from the grid's current data source on each call, so
            // edits made in the grid since the last insert are carried into it. The data source
            // must be an IEnumerable of InvoiceAItemGrid_DapperDATA.
            gridView1.RefreshData();
            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = (gridView1.GridControl.DataSource as IEnumerable<InvoiceAItemGrid_DapperDATA>).ToList();



            // The stock check runs only when negative sales are not allowed.
            if (!myNegativeSale)
            {

                
                decimal sumFewInForiSD = m_Product_AnbarDA.SumFewInForiSD(productAnbarData.AnbarId, productAnbarData.ProductId);
                decimal sumFewInForiW = m_Product_AnbarDA.SumFewInForiW(productAnbarData.AnbarId, productAnbarData.ProductId);

                

                // Stock is Exist minus SumFewInForiSD plus SumFewInForiW; the insert is blocked
                // when that is zero or less. Example: Exist 5, SD 5, W 0 gives 0, so it is
                // refused; Exist 5, SD 3, W 1 gives 3, so it goes on.
                if (productAnbarData.Exist - sumFewInForiSD + sumFewInForiW <= 0)
                {
                    XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد"
                    , "اخطار",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;

                }

            }


            bool isNewItem = true;

            if (this.mySumTekrariInOwnRow == true)
            {
                // Filters are cleared so that DataRowCount and GetRow(i) cover every row. Index i
                // must also match the same position in the working list.
                gridView1.ClearColumnsFilter();
                // Walks from the last row up, so the most recent matching row is the one that gets
                // added to; break stops after the first match.
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {

                    InvoiceAItemGrid_DapperDATA fa = gridView1.GetRow(i) as InvoiceAItemGrid_DapperDATA;
                    // The unit to match is the product's base unit, unless the code s1 is a
                    // unit-specific code registered for this same product.
                    int usedUOMId = productAnbarData.TheProduct.UOMId;
                    
                    Pro_UOMDATA theProUom = m_Pro_UOMDA.GetByCode(s1);
                    // A code found for a different product is discarded, so the base unit is kept.
                    // Pro_UOMId 0 then means no unit record applies.
                    if (productAnbarData.ProductId != theProUom.ProductId)
                        theProUom = new Pro_UOMDATA();
                    if (theProUom.Pro_UOMId != 0)
                        usedUOMId = theProUom.UOMId;



                    // A row matches only on the same store, product and unit with a blank
                    // Description, so rows tagged with a description or the zero-price text are
                    // never merged into.
                    if (productAnbarData.AnbarId == fa.AnbarId &&
                        productAnbarData.ProductId == fa.ProductId &&
                        usedUOMId == fa.UOMId &&
                        fa.Description.Trim() == "")
                    {
                        if (usethisFew == false)
                        {
                            // The length check makes sure positions 7 to 11 exist before the scale
                            // digits are read.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode == true && GetCodeNoScale == false)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        // Weight code: five digits divided by 1000, so "01250"
                                        // gives 1.25, added to the row's current Few.
                                        decimal newFew = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                        newFew = newFew + fa.Few;
                                        fa.Few = newFew;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        // Quantity code: the five digits are taken whole, so
                                        // "00003" adds 3.
                                        decimal newFew = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        newFew = newFew + fa.Few;
                                        fa.Few = newFew;
                                    }
                                    else
                                    {
                                        // Any other long code counts as one more unit.
                                        fa.Few = fa.Few + 1;
                                    }
                                }
                                else
                                {
                                    fa.Few = fa.Few + 1;
                                }
                            }
                            else
                            {
                                fa.Few = fa.Few + 1;
                            }

                        }
                        else if (usethisFew == true)
                        {
                            // A caller-given quantity is added to the row rather than replacing
                            // it.
                            decimal newFew = thisFew;
                            newFew = newFew + fa.Few;
                            fa.Few = newFew;
                        }

                        // Amounts are rebuilt from the new Few. Example: Few 3, Price 1000 gives
                        // SubTotalPrice 3000.
                        fa.SubTotalPrice = fa.Few * fa.Price;
                        // The discount is only recalculated for rows whose FewInUOM is 1. With
                        // ForceDiscountByValue it is Few × the product's DiscountValue, for
                        // example 3 × 50 = 150. Otherwise SubTotalPrice × DiscountPercent / 100,
                        // for example 3000 × 10 / 100 = 300.
                        if (fa.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue)
                            {
                                fa.DiscountValue = fa.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                fa.DiscountValue = fa.SubTotalPrice * fa.DiscountPercent / 100;
                            }
                        }

                        // Format "N0" then Convert.ToDecimal rounds to a whole number. Both steps
                        // use the current culture, so the group separator is parsed back: 2700.4
                        // becomes "2,700" and then 2700.
                        fa.TotalBeforMaliatAvarez = fa.SubTotalPrice - fa.DiscountValue;
                        fa.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", fa.TotalBeforMaliatAvarez));
                        decimal my_Maliat = 0;
                        decimal my_Avarez = 0;
                        // Taxes apply only to products with Include_MaliatAvarez. Example: 2700 at
                        // Maliat 9 and Avarez 3 gives 243 and 81, and TotalPrice becomes 2700 +
                        // 243 + 81 = 3024.
                        if (productAnbarData.TheProduct.Include_MaliatAvarez == true)
                        {
                            my_Maliat = productAnbarData.TheProduct.Maliat * fa.TotalBeforMaliatAvarez / 100;
                            my_Avarez = productAnbarData.TheProduct.Avarez * fa.TotalBeforMaliatAvarez / 100;


                        }
                        fa.Maliat = Convert.ToDecimal(string.Format("{0:N0}", fa.Maliat));
                        fa.Maliat = my_Maliat;
                        fa.Avarez = Convert.ToDecimal(string.Format("{0:N0}", fa.Avarez));
                        fa.Avarez = my_Avarez;
                        fa.TotalPrice = fa.TotalBeforMaliatAvarez + fa.Maliat + fa.Avarez;
                        fa.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", fa.TotalPrice));
                        // A zero price marks the row with _EshantionText.
                        if (fa.Price==0)
                        {
                            fa.Description = this._EshantionText;
                        }
                        else if (fa.Description.IndexOf(this._EshantionText) >= 0)
                        {
                            fa.Description = "";
                        }

                        isNewItem = false;

                        // The edited row is written back at the same index i, which lines up
                        // because filters, sorting and grouping were cleared earlier.
                        my_PreInvoiceDATA.TheInvoiceAItemGridByDapper[i] = fa;
 
                        // Insert at Count appends a second reference to the row. Because i is
                        // below the old Count, RemoveAt(i) then deletes the original entry, so the
                        // row ends up last.
                        if (GotoLastRowInSpeedInvoice)
                        {
                            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper.Insert(my_PreInvoiceDATA.TheInvoiceAItemGridByDapper.Count, fa);
                            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper.RemoveAt(i);
                        
                        }

                        // The grid is bound to a fresh array copy of the list, so later changes to
                        // the list show only after another rebind like this.
                        gridControl1.DataSource = my_PreInvoiceDATA.TheInvoiceAItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
                        break;

                    }
                }


            }

            // Reached when merging is off or no row matched. The new row is filled from the
            // product, the chosen unit and the code.
            if (isNewItem)
            {
                InvoiceAItemGrid_DapperDATA newFa = new InvoiceAItemGrid_DapperDATA();


                newFa.Product_AnbarId = productAnbarData.Product_AnbarId;
                newFa.AnbarId = productAnbarData.AnbarId;
                newFa.ProductId = productAnbarData.ProductId;
                
                // ProductCode starts as the raw code; scale codes replace it below with characters
                // 2 to 6.
                newFa.ProductCode = s1;  

                newFa.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                newFa.ProductName = productAnbarData.TheProduct.ProductName;
                // The base unit is stored next to the chosen unit, which the unit editor later
                // compares against.
                newFa.BaseUOMId = productAnbarData.TheProduct.UOMId;
                newFa.UOMId = thisUOMId;
                newFa.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                newFa.FewInUOM = thisFewInUOM;
                
                
                newFa.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                newFa.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                if (usethisFew == false)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode == true &&
                            GetCodeNoScale == false)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal newFew = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                newFa.Few = newFew;

                                // For a scale code the product code is the five characters after
                                // the two-character prefix. Example: prefix plus "12345" plus
                                // quantity digits gives "12345".
                                newFa.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal newFew = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                newFa.Few = newFew;

                                newFa.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else
                            {
                                // Without a quantity from the code, the quantity is 1 when
                                // FewOneAtInvoice is set or the product's Model equals the marker
                                // string. Otherwise it is the whole Exist of the product in this
                                // store.
                                if (FewOneAtInvoice||productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                    newFa.Few = 1;
                                else
                                    newFa.Few = productAnbarData.Exist;
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice||productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                newFa.Few = 1;
                            else
                                newFa.Few = productAnbarData.Exist;
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            newFa.Few = 1;
                        else
                            newFa.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    // A caller-given quantity replaces the code and setting rules entirely.
                    newFa.Few = thisFew;
                }

                // Read once here; together with myRialParPrice it decides whether a sell-type
                // price gets any line discount.
                bool myNoDiscountAfterChangeCustomerWithSellTypePriceSetting = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");

                bool myRialParPrice = false;
                
                decimal theSellPrice = 0;
                // Price order: a customer sell type other than 1 uses the product's price for that
                // type (a missing or zero entry gives 0 with a notice). Then a discounted sale
                // price above 0, then the purchase price for customers with PriceByLastKharid,
                // then the sale price.
                if (usethisPrice == false)
                {
                    if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        
                        Pro_SellTypeDATA theProSellTypeData = m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                        if (theProSellTypeData != null)
                        {
                            theSellPrice = theProSellTypeData.Price;
                            // Set only when a sell-type price record exists, including one holding
                            // 0.
                            myRialParPrice = true;
                            if (theSellPrice == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            theSellPrice = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }


                    }
                    else
                        if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        theSellPrice = productAnbarData.TheProduct.SalePriceWithDiscount;

                    }
                    else
                        if (my_PreInvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        theSellPrice = productAnbarData.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        theSellPrice = productAnbarData.TheProduct.SalePrice;
                    }
                }
                else
                {
                    // A caller-given price overrides every rule above.
                    theSellPrice = thisPrice;
                }

                newFa.Price = theSellPrice;
                newFa.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                newFa.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                
                newFa.SubTotalPrice = newFa.Few * newFa.Price;
                // The subtotal is rounded to a whole number with the same N0 round trip used for
                // the other amounts.
                newFa.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", newFa.SubTotalPrice));

                decimal theDiskPercent = 0;
                decimal theDiscountValue = 0;
                // A sell-type price gets no line discount when the
                // NoDiscountAfterChangeCustomerWithSellTypePrice setting is on.
                if (myNoDiscountAfterChangeCustomerWithSellTypePriceSetting == true &&
                   myRialParPrice != false
                )
                {
                    theDiskPercent = 0;
                    theDiscountValue = 0;
                }
                else if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                {
                    // The base unit takes the product's PercentDiscount. Another unit takes the
                    // PercentDiscount of its product/unit record, or 0 when the returned record
                    // holds a different UOMId.
                    if (productAnbarData.TheProduct.UOMId == newFa.UOMId)
                    {
                        theDiskPercent = productAnbarData.TheProduct.PercentDiscount;
                    }
                    else
                    {
                        Pro_UOMDATA theProUom1 = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, newFa.UOMId);
                        if (theProUom1.UOMId == newFa.UOMId)
                        {
                            theDiskPercent = theProUom1.PercentDiscount;
                        }
                        else
                        {
                            theDiskPercent = 0;
                        }
                    }
                }
                else
                {
                    theDiskPercent = 0;
                }

                newFa.DiscountPercent = theDiskPercent;
                // A discount value is only calculated when the percent is above 0, even when
                // ForceDiscountByValue is set. Example: Few 2 × DiscountValue 500 gives 1000, or
                // subtotal 4000 × 5 / 100 gives 200.
                if (theDiskPercent > 0)
                {
                    
                    if (productAnbarData.TheProduct.ForceDiscountByValue)
                    {
                        theDiscountValue = newFa.Few * productAnbarData.TheProduct.DiscountValue;
                    }
                    else
                    {
                        theDiscountValue = newFa.SubTotalPrice * theDiskPercent / 100;
                    }



                }
                newFa.DiscountValue = theDiscountValue;
                newFa.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", newFa.DiscountValue));
                newFa.TotalBeforMaliatAvarez = newFa.SubTotalPrice - newFa.DiscountValue;
                newFa.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", newFa.TotalBeforMaliatAvarez));
                decimal my_Maliat1 = 0;
                decimal my_Avarez1 = 0;
                // Maliat and Avarez are percentages of the rounded pre-tax total, and each is
                // rounded on its own before TotalPrice adds them.
                if (productAnbarData.TheProduct.Include_MaliatAvarez == true)
                {
                    my_Maliat1 = productAnbarData.TheProduct.Maliat * newFa.TotalBeforMaliatAvarez / 100;
                    my_Avarez1 = productAnbarData.TheProduct.Avarez * newFa.TotalBeforMaliatAvarez / 100;

                }
                newFa.Maliat = my_Maliat1;
                newFa.Maliat = Convert.ToDecimal(string.Format("{0:N0}", newFa.Maliat));

                newFa.Avarez = my_Avarez1;
                newFa.Avarez = Convert.ToDecimal(string.Format("{0:N0}", newFa.Avarez));
                newFa.TotalPrice = newFa.TotalBeforMaliatAvarez + newFa.Maliat + newFa.Avarez;
                newFa.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", newFa.TotalPrice));

                // Description rule: zero price gives _EshantionText. Otherwise the product's own
                // Description is used when this machine's CommentProductAtInvoice setting is on,
                // found by its lower-case host name. Otherwise it is empty.
                if (theSellPrice == 0)
                {
                    newFa.Description =  _EshantionText;
                }
                else if (
                    m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                    "CommentProductAtInvoice") == true)
                {
                    newFa.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    newFa.Description = "";
                }
                // MaxReturnDate comes from the invoice date field; gridView1_ValidateRow rejects
                // rows where it is empty.
                newFa.MaxReturnDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);


                // The new row is appended to the list and the grid is rebound to an array copy, as
                // in the merge path.
                my_PreInvoiceDATA.TheInvoiceAItemGridByDapper.Add(newFa);
                gridControl1.DataSource = my_PreInvoiceDATA.TheInvoiceAItemGridByDapper.ToArray();
                //معرفی ردیف های جدید به گریدویو
                gridControl1.ForceInitialize();

            }

        }
       


        /// <summary>
        /// Key handler for the product-code cell of the focused row. It does nothing outside a
        /// TextEdit and on invalid or auto-filter row handles.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is TextEdit == false) return;

            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle) return;
            if (rowHandle == GridControl.AutoFilterRowHandle) return;
               
            #region MyRegion

            {
                // '+' is swallowed and, on a data row, opens ChangeRowFewInvoiceForm. When OK is
                // pressed, myNewFew is applied through CallFewChanged and focus moves to the
                // new-item row for the next entry.
                if (e.KeyChar == '+')
                {
                    e.Handled = true;

                    if (gridView1.GetRow(rowHandle) is InvoiceAItemGrid_DapperDATA ==
                        false) return;
                    ChangeRowFewInvoiceForm f =
                        new ChangeRowFewInvoiceForm();

                    if (f.ShowDialog() == DialogResult.OK)
                    {

                        CallFewChanged(rowHandle, f.myNewFew);
                        gridView1.GridControl.Focus();
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        gridView1.SelectRow(GridControl.NewItemRowHandle);
                    }
                    return;
                }
                else
                {
                    // Every other key sets _KeyPressInInvoice and then checks whether the focused
                    // row already holds a ProductId.
                    _KeyPressInInvoice = true;
                    object theGetFocusRowCellValue = gridView1.GetFocusedRowCellValue("ProductId");
                    // Typing into a row that already holds a product shows a prompt. Yes moves the
                    // focus to the new-item row; No keeps the row and drops the key. Either way the
                    // existing row is not overwritten.
                    if (theGetFocusRowCellValue != null &&
                        Convert.ToString(theGetFocusRowCellValue) != "")
                    {
                        if (XtraMessageBox.Show(this, "\u06a9\u0627\u0631\u0628\u0631 \u06af\u0631\u0627\u0645\u06cc : \n\n\u062f\u0631 \u0633\u0637\u0631 \u062c\u0627\u0631\u06cc \u06a9\u0627\u0644\u0627 \u062f\u0631\u062c \u0634\u062f\u0647 \u0627\u0633\u062a \u060c \u0644\u0637\u0641\u0627 \u0628\u0647 \u0633\u0637\u0631 \u062e\u0627\u0644\u06cc \u0628\u0631\u0648\u06cc\u062f \u0648 \u06a9\u062f \u06a9\u0627\u0644\u0627 \u0631\u0627 \u0648\u0627\u0631\u062f \u0646\u0645\u0627\u06cc\u06cc\u062f \n\n\u0622\u06cc\u0627 \u0627\u062f\u0627\u0645\u0647 \u0645\u06cc \u062f\u0647\u06cc\u062f\u061f", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            rowHandle = gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        else
                            e.Handled = true;

                    }

                }
            }



            #endregion



        }

        #region : Repository :

        #region  hor:  UOM :
        /// <summary>
        /// Runs each time the unit list opens. PopulateColumns rebuilds the columns from the list's
        /// data source, so the hiding and caption below must be applied again on every opening.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit theLookUpEdit = sender as LookUpEdit;
            if (theLookUpEdit != null)
            {
                //تعریف ستون ها
                theLookUpEdit.Properties.PopulateColumns();
                //محو کردن ستون اصلی
                if (theLookUpEdit.Properties.Columns.Count > 0)
                {
                    //هالگردن  بعضی از ستون ها
                    theLookUpEdit.Properties.Columns["UOMId"].Visible = false;
                    // ShenasehInTAX stays visible only when SplashForm._Kit contains "Moaddian".
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                        theLookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    theLookUpEdit.Properties.Columns["UOMName"].Caption = "\u0646\u0627\u0645 \u0648\u0627\u062d\u062f";
                }
            }
        }


        #endregion



        #region  hor:  Anbar :
        /// <summary>
        /// Same per-opening column setup for the store list: the id column is hidden and the name
        /// column gets a caption.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit theLookUpEdit = sender as LookUpEdit;
            if (theLookUpEdit != null)
            {
                //تعریف ستون ها
                theLookUpEdit.Properties.PopulateColumns();
                //محو کردن ستون اصلی
                if (theLookUpEdit.Properties.Columns.Count > 0)
                {
                    //هالگردن  بعضی از ستون ها
                    theLookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                    theLookUpEdit.Properties.Columns["AnbarName"].Caption = "\u0646\u0627\u0645 \u0627\u0646\u0628\u0627\u0631";
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// When the focused row's unit changes, its conversion factor, code, price and discount
        /// percent are rebuilt for the new unit. Rows with no AnbarId or ProductId yet are skipped.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit theLookUpEdit = sender as LookUpEdit;
            if (theLookUpEdit != null)
            {
                object r1 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
                object r2 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
                if (Convert.ToString(r1) == ""||Convert.ToString(r2) == "")
                    return;

                int theAnbarId = Convert.ToInt32(r1);
                int theProductId = Convert.ToInt32(r2);

                // The product-in-store record is read again from the database; null is reported as
                // deleted by another user, and the row is left unchanged.
                var theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId,theProductId);
                if (theProduct_Anbar == null )
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;

                }

                

                // FewInUOM is 1 for the base unit, the record's ConvertionFactor for another unit
                // (for example 12 for a unit of twelve), and 1 when no record for that unit is
                // returned.
                int baseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));
                decimal theFewInUOM = 1;
                if (baseUOMId == Convert.ToInt32(theLookUpEdit.EditValue))
                {
                    theFewInUOM = 1;
                }
                else
                {

                    Pro_UOMDATA theProUomData = m_ProUOMDA.GetByProductId_UOMId(theProductId,Convert.ToInt32(theLookUpEdit.EditValue));
                    if (theProUomData.UOMId == Convert.ToInt32(theLookUpEdit.EditValue))
                    {
                        theFewInUOM = theProUomData.ConvertionFactor;
                    }
                    else
                    {
                        theFewInUOM = 1;
                    }
                }

                // The new unit and factor are written before the price is set, so the row already
                // holds them when CallPriceChanged runs.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", theFewInUOM);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(theLookUpEdit.EditValue));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMName", Convert.ToInt32(theLookUpEdit.EditValue));
                
                
                #region Calc ThePrice_ProDuctCode_DiscountPercent



                decimal thePrice = 0;


                // The customer is read from lookUpEdit_Customer, not from
                // my_PreInvoiceDATA.theCustomer. The price order then matches
                // insertProductIntoGridview.
                CustomerData _theCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_Customer.EditValue));
                if (_theCustomerData.SellTypeId != 1)
                {
                    Pro_SellTypeDATA theProSellTypeData = m_Pro_SellTypeDA.GetByProductId_SellTypeId(theProduct_Anbar.ProductId, _theCustomerData.SellTypeId);
                    if (theProSellTypeData != null)
                    {
                        thePrice = theProSellTypeData.Price;
                        if (thePrice == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        thePrice = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else 
                    if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                {
                    thePrice = theProduct_Anbar.TheProduct.SalePriceWithDiscount;

                }
                else
                    if (_theCustomerData.PriceByLastKharid)
                {
                    thePrice = theProduct_Anbar.TheProduct.PurchasePrice;
                }
                else
                {
                    thePrice = theProduct_Anbar.TheProduct.SalePrice;
                }


                // Base unit: the product's own code and PercentDiscount, with the price chosen
                // above.
                if (baseUOMId == Convert.ToInt32(theLookUpEdit.EditValue))
                {
                    
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", theProduct_Anbar.TheProduct.ProductCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", thePrice);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", theProduct_Anbar.TheProduct.PercentDiscount);
                    CallPriceChanged(gridView1.FocusedRowHandle, thePrice);

                } 
                else
                {
                    // Other unit with a record: the record's code and PercentDiscount. The price
                    // is the sell-type price for customers with a sell type other than 1,
                    // otherwise the record's own SalePrice.
                    Pro_UOMDATA theProUomData = m_ProUOMDA.GetByProductId_UOMId(theProduct_Anbar.TheProduct.ProductId, Convert.ToInt32(theLookUpEdit.EditValue));
                    if (theProUomData.UOMId == Convert.ToInt32(theLookUpEdit.EditValue))
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", theProUomData.ProductCode);
                        if (_theCustomerData.SellTypeId != 1)
                        {
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", thePrice);
                            CallPriceChanged(gridView1.FocusedRowHandle, thePrice);

                            if (thePrice == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }

                        }
                        else
                        {
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", theProUomData.SalePrice);
                            CallPriceChanged(gridView1.FocusedRowHandle, theProUomData.SalePrice);
                        }


                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", theProUomData.PercentDiscount);
                    }
                    else
                    {
                        // Unit with no record for this product: price and discount percent fall to
                        // 0.
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                        CallPriceChanged(gridView1.FocusedRowHandle, 0);
                        
                    }


                }
              



            #endregion



            }
        }

        /// <summary>
        /// Copies the chosen store id into the focused row's AnbarId, which the unit handler and
        /// the merge match read.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit theLookUpEdit = sender as LookUpEdit;
            if (theLookUpEdit != null)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AnbarId", Convert.ToInt32(theLookUpEdit.EditValue));
            }
        }

        /// <summary>
        /// Checks the focused row before the grid accepts it.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView == false) return ;
            {
                int rowHandle = gridView1.FocusedRowHandle;
                
                InvoiceAItemGrid_DapperDATA fa = gridView1.GetRow(rowHandle) as InvoiceAItemGrid_DapperDATA;
               
                // Any negative quantity or amount makes the row invalid.
                if (fa.TotalBeforMaliatAvarez < 0 ||
                    fa.SubTotalPrice < 0 ||
                    fa.Maliat < 0 ||
                    fa.Avarez < 0 ||
                    fa.TotalPrice < 0 ||
                    fa.Few < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
                }
                // An empty MaxReturnDate also makes the row invalid. When both checks fail, this
                // message replaces the negative-value one.
                if (Convert.ToString(fa.MaxReturnDate) =="")
                {
                    e.Valid = false;
                    e.ErrorText = "مهلت عودت را مشخص نمایید \n ";
                }
            }

        }

    }

    #endregion Other Methods    
}
