/*
 * Adds up to five products to the invoice grid by barcode, trying a different index string with
 * the typed barcode on each pass. A lookup that finds nothing, or finds an inactive product,
 * raises an alert and moves to the next pass. A product already in the ProductAnbars table only
 * has its quantity raised by one. A new product gets a row inserted at position N, holding prices,
 * expiry data, category flags and tax settings. The operation ID comes from the row just above the
 * insertion point.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        void InvoiceR2Form_KeyDown()
        {
            int N = 0;
            // Each of the five passes sends the same barcode to the repository, with the counter i
            // passed as a string.
            for (int i = 0; i <5; i++)
            {
                Product_AnbarDATA ProductAnbar_Data = ProductAnbar_BusinessRepository.GetItemByBarcodeCode(Value.PersianToEnglish(textBox1.Text), i.ToString());
                if (ProductAnbar_Data == null)
                {
                    // Invoke runs the alert on the form's UI thread; the alert shows the 1-based
                    // pass number i+1.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        AlertInfo a = new AlertInfo("کالا یافت نشد", "ردیف " + (i+1).ToString());
                        this.alertControl_Message.Show(this, a);
                    }));

                    continue;
                }

                if (ProductAnbar_Data.TheProduct.IsProductActive == false)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        AlertInfo a = new AlertInfo("کالای وارد شده غیر فعال می باشد", ProductAnbar_Data.TheProduct.ProductName);
                        this.alertControl_Message.Show(this, a);
                    }));

                    continue;
                }

                long ProductAnbarID = Convert.ToInt64(ProductAnbars.Find(ProductAnbars.Column1, ProductAnbar_Data.ProductAnbarID));
                if (ProductAnbarID != 0)
                {
                    // Column 12 holds quantity as text. It is changed from Persian to English
                    // digits, parsed, raised by one and formatted again, so "2" becomes "3".
                    // Commas are used only when the configuration enables them.
                    N = Convert.ToInt32(ProductAnbars.Find(ProductAnbars.Column1, ProductAnbarID)) + 1;
                    ProductAnbars.Rows[N][12] = Number.EnglishDecimalNumberStingFormat(Convert.ToDouble(Number.EnglishDecimalNumberStingCorrect(Value.PersianNumToEnglish(ProductAnbars.Rows[N][12].ToString()))) + 1, MainUnit, configurations?.InvoiceR2?.EnableCommaInInputQuantity ?? false);
                    continue;
                }
                else
                {
                    N = Convert.ToInt32(ProductAnbars.Find(ProductAnbars.Column1, 1)) + 1;
                }

                // The ID follows the row above the insertion point, or starts at 1000 plus the
                // department ID. For example, department 5 with N = 0 gives 1006, and a previous
                // AOID of 1007 gives 1008.
                int AOID = 0;
                if (N > 0)
                {
                    AOID = Convert.ToInt32(ProductAnbars.Rows[N - 1]["AOID"]);
                }
                else
                {
                    AOID = 1000 + Convert.ToInt32(lookUpEdit_TheDepartment.EditValue);
                }
                AOID++;

                InvoicePriceDATA Item = InvoiceP_BusinessRepository.GetLastByProductAnbarID(ProductAnbar_Data.ProductAnbarID);
                string lastProductAnbarCost = "0";
                string lastProductAnbarPrice = "0";
                string lastProductAnbarPriceWithoutTax = "0";

                // The last invoiced prices are used when they exist; otherwise the product's own
                // cost and prices fill columns 6 to 8.
                if (Item != null)
                {
                    lastProductAnbarCost = Item.ProductAnbarCost.ToString();
                    lastProductAnbarPrice = Item.ProductAnbarPrice.ToString();
                    lastProductAnbarPriceWithoutTax = Item.ProductAnbarPriceWithoutTax.ToString();
                }
                else
                {
                    lastProductAnbarCost = ProductAnbar_Data.ProductAnbarCost.ToString();
                    lastProductAnbarPrice = ProductAnbar_Data.ProductAnbarPrice.ToString();
                    lastProductAnbarPriceWithoutTax = ProductAnbar_Data.ProductAnbarPriceWithoutTax.ToString();
                }

                ExpireDateDATA thisExpireDate = ExpireDate_BussinessRepository.GetByDateAndAnbarProductIDs(theAnbarConfig.TheAnbarPID, new List<long>() { ProductAnbar_Data.ProductAnbarID });
                long maxExpireDateID = 0;
                string DateTitle = "نداشته";
                string MinQuantity = "1";
                // When expiry records exist, the maximum expiry ID is taken for today's date.
                // DateTitle and MinQuantity keep the values of the last list entry.
                if (thisExpireDate.ExpireDateList.Count > 0)
                {
                    maxExpireDateID = Convert.ToInt64(ExpireDate_BussinessRepository.GetByDate(DateTime.Now).MaxExpireDateID);
                    foreach (ExpireDateDATA e in thisExpireDate.ExpireDateList)
                    {
                        DateTitle = e.DateTitle;
                        MinQuantity = e.MinQuantity;
                    }
                }

                // The row is inserted before its cells are filled; the assignments below write
                // into the same row object.
                DataRow row = this.ProductAnbars.NewRow();
                this.ProductAnbars.Rows.InsertAt(row, N);
                long DefaultExpireDateID = 0;
                row[0] = ProductAnbar_Data.ProductAnbarID;
                row[1] = ProductAnbar_Data.TheProduct.ProductID;
                row[2] = ProductAnbar_Data.TheProduct.ProductName;
                row[3] = ProductAnbar_Data.ProductAnbarCost;
                row[4] = ProductAnbar_Data.ProductAnbarPrice;
                row[5] = ProductAnbar_Data.ProductAnbarPriceWithoutTax;
                row[6] = lastProductAnbarCost;
                row[7] = lastProductAnbarPrice;
                row[8] = lastProductAnbarPriceWithoutTax;
                row[15] = MainUnit;
                row[9] = addTax;
                row[10] = false;
                row[11] = default_ExpireDateID;
                row[12] = "1";

                row[13] = "0";
                // The starting value of column 14 is the product cost from column 3.
                row[14] = row[3];
                row[16] = "0";
                row[17] = "0";
                row[18] = default_ExpireDate != null ? DefaultExpireDateID : 0;
                row[19] = "";
                CategoryDATA Item3 = Category_BussinessRepository.GetActiveItem(ProductAnbar_Data.TheProduct.CategoryID);
                row[20] = Item3.IsValueAdded ? true : false;
                row[21] = Item3.IsFixedAssets ? true : false;
                // The product object is stored in column 22 after being tagged with operation type
                // 4 and the computed AOID.
                ProductAnbar_Data.AnbarOperationType = 4;
                ProductAnbar_Data.OperationID = AOID;
                row[22] = ProductAnbar_Data;
                row[23] = maxExpireDateID;
                row[24] = DateTitle;
                row[25] = theAnbarConfig.TheAnbarProperty;

                // Fixed-asset categories set both tax columns to zero. Value-added categories set
                // only the tax column to zero. Every other category uses addTax.
                if (Item3.IsFixedAssets)
                {
                    row[numcolumnProductAnbarTax] = 0;
                    row[numcolumnProductAnbarValueAdded] = 0;
                }
                else
                {
                    if (Item3.IsValueAdded)
                    {
                        row[numcolumnProductAnbarTax] = 0;
                    }
                    else
                    {
                        row[numcolumnProductAnbarTax] = addTax;
                    }
                }
            }
    }
}
}
