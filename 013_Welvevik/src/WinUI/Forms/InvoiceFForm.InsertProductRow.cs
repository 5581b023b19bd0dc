/*
 * Adds a product, given by its warehouse record and a code string, to the sales invoice grid. It
 * either raises the quantity of a matching existing row or appends a new priced row, then
 * recomputes that row's money columns. insertProductIntoGridview first makes the grid's row order
 * match the backing list my_InvoiceDATA.TheInvoiceFItemGridByDapper, because row handles are used
 * as list indexes; it then resolves the warehouse record, checks stock, and merges or builds a
 * row, writing into that list and rebinding the grid to a fresh array of it. gridView1_ValidateRow
 * rejects negative amounts, gridView1_CustomColumnDisplayText formats decimal cells through
 * m_CommonDA.FixedMyNumber, and lookUpEdit_Vaseteh_QueryPopUp shapes the Vaseteh lookup's columns
 * when it opens.
 */
using System;
using System.Net;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.Data;
using Welvevik.MODEL.DapperDATA;

using DevExpress.XtraBars.Alerter;
using System.Media;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// s1 is the entered code, which may be a scale barcode carrying a weight or a count. Each
        /// usethis* flag makes its matching thisFew, thisFewBox or thisPrice replace the computed
        /// quantity, box count or price. thisUOMId and thisFewInUOM give the unit for a new row but
        /// can be replaced by the product's default Pro_UOM. GetCodeNoScale true stops s1 from
        /// being read as a scale barcode, and My_Serial, when given, attaches one serial to a new
        /// row. Every blocking prompt or failed check returns without changing the invoice.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale = false, bool usethisFew = false, decimal thisFew = 0, bool usethisFewBox = false, int thisFewBox = 0, bool usethisPrice = false, decimal thisPrice = 0, Product_SerialDATA My_Serial = null)
        {
            GridView currentView1 = gridView1;
            // Focus moves to the grid before any check, so it is on the grid even when the method
            // returns early.
            currentView1.GridControl.Focus();
            // A sorted or grouped view would make row handles differ from positions in the backing
            // list, which the merge step uses as list indexes. If the user agrees, the sort is
            // cleared but this call still returns, so the product must be entered again.
            if (currentView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    currentView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (currentView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    currentView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached when the user declined a prompt; the insert is dropped silently while any
            // sort or grouping remains.
            if (currentView1.SortedColumns.Count > 0)
                return;
            if (currentView1.GroupedColumns.Count > 0)
                return;

            // Column filters and the find panel text are cleared for the same reason: hidden rows
            // would shift DataRowCount and row handles away from list positions.
            currentView1.ClearColumnsFilter();
            currentView1.ApplyFindFilter(string.Empty);
            currentView1.FindFilterText = string.Empty;

            #region بررسی وجود کالا و نوع سفارش گیری
            if (productAnbarData == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nکالای مورد نظر یافت نشد");
                return;
            }
            if (productAnbarData.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName,
                    "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The view is reloaded and the list rebuilt from the bound data source, so index
            // rowHandle in the list matches the grid row; the DataSource is expected to enumerate
            // InvoiceFItemGrid_DapperDATA, as set at the end of this method.
            currentView1.RefreshData();
            my_InvoiceDATA.TheInvoiceFItemGridByDapper = (currentView1.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();

            // The ids are captured before productAnbarData may be replaced by the
            // default-warehouse record below.
            int theAnbarId = productAnbarData.AnbarId;
            int theProductId = productAnbarData.ProductId;

            // When a default sales warehouse is configured, the product is sold from it whatever
            // warehouse the passed record belongs to; a missing warehouse aborts the insert.
            if (ForoshHasDefaultAnbar && ForoshDefaultAnbarId > 0)
            {
                AnbarDATA theAnbar = m_AnbarDA.GetByIdByDapper(ForoshDefaultAnbarId);
                if (theAnbar == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای فروش مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                theAnbarId = ForoshDefaultAnbarId;

                // Looks up the product's record in the default warehouse; when none exists one is
                // created with every stock and limit field at zero.
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    Product_AnbarDATA productAnbarDATA = new Product_AnbarDATA();
                    productAnbarDATA.AnbarId = theAnbarId;
                    productAnbarDATA.ProductId = theProductId;
                    productAnbarDATA.Exist = 0;
                    productAnbarDATA.FirstExist = 0;
                    productAnbarDATA.Exist2 = 0;
                    productAnbarDATA.FirstExist2 = 0;
                    productAnbarDATA.MinValue = 0;
                    productAnbarDATA.MaxValue = 0;
                    productAnbarDATA.ReorderPoint = 0;
                    // FirstDate is set by converting now through MiladiToShamsi and back through
                    // ShamsiToMiladi.
                    string date1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    productAnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(date1);

                    // Insert returns the new id and the record is read back; a null read aborts
                    // the insert with a message naming the warehouse.
                    int id = m_Product_AnbarDA.Insert(productAnbarDATA);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(id);
                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + theAnbar.AnbarName + " معرفی نشد");
                        return;
                    }
                    else
                    {
                        // The product list behind the product column's repository editor is
                        // reloaded for new or edit mode so the new warehouse record can be chosen,
                        // then a non-blocking alert reports the creation.
                        if (NewMode == true)
                        {
                            RefreshNewModeProductListInRepositoryProductId();
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                        }
                        AlertInfo info = new AlertInfo("تعریف کالا", "این کالا در انبار " + theAnbar.AnbarName + " معرفی شد");
                        alertControl_Message.Show(this, info);
                    }
                }
            }


            // With negative sales off, available stock is GetExistByAnbarIdProductId minus
            // SumFewInForiSD plus SumFewInForiW, and the insert is refused at zero or below.
            // Example: stock 5, SD 3, W 1 gives 3 and passes; stock 2, SD 2, W 0 gives 0 and is
            // refused. Products whose Model equals the marker "#*Not_Article*#" skip this check.
            if (myNegativeSale == false)
            {
                if (productAnbarData.TheProduct.Model != "#*Not_Article*#")
                {
                    decimal SumFewInForiSD = m_Product_AnbarDA.SumFewInForiSD(theAnbarId, productAnbarData.ProductId);
                    decimal SumFewInForiW = m_Product_AnbarDA.SumFewInForiW(theAnbarId, productAnbarData.ProductId);
                    if ((m_Product_AnbarDA.GetExistByAnbarIdProductId(theAnbarId, productAnbarData.ProductId) - SumFewInForiSD + SumFewInForiW) <= 0)
                    {
                        XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            #endregion

            // Stays true unless a matching row is found and updated; in that case no new row is
            // added.
            bool NeedCreateNewRow = true;
            // Rows are scanned from last to first and the loop breaks on the first match, so only
            // the most recently added matching row receives the quantity.
            if (mySumTekrariInOwnRow)
            {
                currentView1.ClearColumnsFilter();
                for (int rowHandle = currentView1.DataRowCount - 1; rowHandle >= 0; rowHandle--)
                {
                    InvoiceFItemGrid_DapperDATA grad = currentView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;

                    // The unit to match is that of the Pro_UOM whose code equals s1, else the
                    // product's base UOMId; a Pro_UOM found for a different product is replaced by
                    // a new instance before the Pro_UOMId check. This lookup runs again for each
                    // row scanned.
                    int thisUOMLocalId = productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA thisPro_UOMData = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != thisPro_UOMData.ProductId)
                        thisPro_UOMData = new Pro_UOMDATA();
                    if (thisPro_UOMData.Pro_UOMId != 0)
                    {
                        thisUOMLocalId = thisPro_UOMData.UOMId;
                    }

                    // A row is merged only when warehouse, product and unit match and its trimmed
                    // Description is empty, so a row with any Description text is never merged.
                    // When a price is forced, the row's Price must equal it too.
                    bool ReadyForSum = theAnbarId == grad.AnbarId
                        && productAnbarData.ProductId == grad.ProductId && thisUOMLocalId == grad.UOMId
                        && grad.Description.Trim() == "";

                    if (usethisPrice)
                    {
                        ReadyForSum = theAnbarId == grad.AnbarId
                        && productAnbarData.ProductId == grad.ProductId && thisUOMLocalId == grad.UOMId && grad.Description.Trim() == ""
                        && grad.Price == thisPrice;
                    }

                    if (ReadyForSum)
                    {
                        // Quantity added: thisFew when forced; for a scale barcode (at least 12
                        // characters, digital barcodes on, prefix equal to VaznFlagCode or
                        // FewFlagCode) the embedded number; otherwise 1.
                        if (usethisFew)
                        {
                            grad.Few = grad.Few + thisFew;
                        }
                        else
                        {
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && GetCodeNoScale == false)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        // The weight digits are cut from the trimmed code and
                                        // divided by 10, 100 or 1000 for ScaleGeramLength 1, 2 or
                                        // 3, and by 1000 for any other value. Example: digits
                                        // "01250" with ScaleGeramLength 3 give 1250 / 1000 = 1.25,
                                        // added to the row's Few.
                                        string myStr3 = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                        int myenghesam = 1000;
                                        switch (ScaleGeramLength)
                                        {
                                            case 1:
                                                myenghesam = 10;
                                                break;
                                            case 2:
                                                myenghesam = 100;
                                                break;
                                            case 3:
                                                myenghesam = 1000;
                                                break;
                                            default:
                                                myenghesam = 1000;
                                                break;
                                        }
                                        decimal avalmyprice1000 = Convert.ToDecimal(myStr3) / myenghesam;

                                        avalmyprice1000 = avalmyprice1000 + grad.Few;

                                        grad.Few = avalmyprice1000;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        decimal myfew = 1;
                                        // With the count prefix the same digit range is taken as a
                                        // count without division.
                                        myfew = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                        myfew = myfew + grad.Few;
                                        grad.Few = myfew;
                                    }
                                    else
                                    {
                                        grad.Few = grad.Few + 1;
                                    }
                                }
                                else
                                {
                                    grad.Few = grad.Few + 1;
                                }
                            }
                            else
                            {
                                grad.Few = grad.Few + 1;
                            }
                        }

                        // ProductArea is Few × Tool × Arz, and the subtotal below is ProductArea ×
                        // Price; rows built by this method have Tool and Arz at 1, so there
                        // ProductArea equals Few.
                        grad.ProductArea = grad.Few * grad.Tool * grad.Arz;
                        // FewBox grows by thisFewBox when forced, otherwise by 1, whatever amount
                        // was added to Few.
                        if (usethisFewBox)
                        {
                            grad.FewBox = grad.FewBox + thisFewBox;
                        }
                        else
                        {
                            grad.FewBox = grad.FewBox + 1;
                        }

                        // UnitMoadel shows the amount in base units with the unit name:
                        // ProductArea × FewInUOM, e.g. 3 × 12 gives 36 followed by BaseUOMName.
                        grad.UnitMoadel = m_CommonDA.FixedMyNumber(Convert.ToString(grad.ProductArea * grad.FewInUOM)) + " " + grad.BaseUOMName;
                        grad.SubTotalPrice = grad.ProductArea * grad.Price;
                        // Each money value is rounded to a whole number by formatting with "N0"
                        // and parsing it back under the current culture; e.g. 1234.4 becomes
                        // "1,234" and then 1234.
                        grad.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", grad.SubTotalPrice));

                        // A fixed per-item discount (Few × the product's DiscountValue) replaces
                        // the percentage only for rows with FewInUOM 1 and DiscountPercent above
                        // zero whose product has ForceDiscountByValue. Otherwise DiscountValue =
                        // SubTotalPrice × DiscountPercent / 100, e.g. 250000 × 10 / 100 = 25000.
                        if (grad.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue && grad.DiscountPercent > 0)
                            {
                                grad.DiscountValue = grad.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                grad.DiscountValue = grad.SubTotalPrice * grad.DiscountPercent / 100;
                            }
                        }
                        else
                        {
                            grad.DiscountValue = grad.SubTotalPrice * grad.DiscountPercent / 100;
                        }
                        grad.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", grad.DiscountValue));
                        // TotalBeforMaliatAvarez is subtotal minus discount; Maliat and Avarez are
                        // percentages of it only when the product has Include_MaliatAvarez, else
                        // zero. Example: 225000 with Maliat 9 gives 20250. TotalPrice is the sum
                        // of the three, each rounded.
                        grad.TotalBeforMaliatAvarez = grad.SubTotalPrice - grad.DiscountValue;
                        grad.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", grad.TotalBeforMaliatAvarez));

                        decimal avalmaliat = 0;
                        decimal avalavarez = 0;
                        if (productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            avalmaliat = productAnbarData.TheProduct.Maliat * grad.TotalBeforMaliatAvarez / 100;
                            avalavarez = productAnbarData.TheProduct.Avarez * grad.TotalBeforMaliatAvarez / 100;
                        }
                        grad.Maliat = avalmaliat;
                        grad.Maliat = Convert.ToDecimal(String.Format("{0:N0}", grad.Maliat));
                        grad.Avarez = avalavarez;
                        grad.Avarez = Convert.ToDecimal(String.Format("{0:N0}", grad.Avarez));
                        grad.TotalPrice = grad.TotalBeforMaliatAvarez + grad.Maliat + grad.Avarez;
                        grad.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", grad.TotalPrice));

                        // A zero-price row gets _EshantionText as Description; a priced row that
                        // still contains that text has its Description cleared.
                        if (grad.Price == 0)
                        {
                            grad.Description = _EshantionText;
                        }
                        else if (grad.Description.IndexOf(_EshantionText) >= 0)
                        {
                            grad.Description = "";
                        }

                        // Porsant is TotalBeforMaliatAvarez × SahmVaseteh / 100 when the row has a
                        // VasetehId; without one both are reset to zero.
                        if (grad.VasetehId > 0)
                        {
                            grad.Porsant = grad.TotalBeforMaliatAvarez * grad.SahmVaseteh / 100;
                            grad.Porsant = Convert.ToDecimal(String.Format("{0:N0}", grad.Porsant));
                        }
                        else
                        {
                            grad.SahmVaseteh = 0;
                            grad.Porsant = 0;
                        }
                        // Vazn is filled only when "Vazn" is found in SplashForm._Kit at a
                        // position after the first character: Few × FewInUOM × the product's Vazn,
                        // rounded.
                        if (SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            grad.Vazn = grad.Few * grad.FewInUOM * productAnbarData.TheProduct.Vazn;
                            grad.Vazn = Convert.ToDecimal(String.Format("{0:N0}", grad.Vazn));
                        }
                        // CheckMazadKasriColumn returns the row to keep, so its result is assigned
                        // back.
                        grad = CheckMazadKasriColumn(grad);

                        NeedCreateNewRow = false;
                        // rowHandle serves as the list index, which holds because sorting,
                        // grouping and filters were cleared above.
                        my_InvoiceDATA.TheInvoiceFItemGridByDapper[rowHandle] = grad;

                        // The updated row is appended and then removed from its old index, moving
                        // it to the bottom. Appending first keeps rowHandle on the old entry,
                        // since that entry lies before the end.
                        if (GotoLastRowInSpeedInvoice)
                        {
                            my_InvoiceDATA.TheInvoiceFItemGridByDapper.Insert(my_InvoiceDATA.TheInvoiceFItemGridByDapper.Count, grad);
                            my_InvoiceDATA.TheInvoiceFItemGridByDapper.RemoveAt(rowHandle);
                        }
                        // The grid is rebound to a new array of the list and initialized at once,
                        // so the change shows immediately.
                        gridControl1.DataSource = my_InvoiceDATA.TheInvoiceFItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();

                        break;
                    }
                }
            }
            // New row path: ProductCode starts as s1 and is replaced by the default Pro_UOM's code
            // or by the code part of a scale barcode.
            if (NeedCreateNewRow == true)
            {
                InvoiceFItemGrid_DapperDATA gridData = new InvoiceFItemGrid_DapperDATA();
                gridData.AnbarId = theAnbarId;
                gridData.Product_AnbarId = productAnbarData.Product_AnbarId;
                gridData.ProductId = productAnbarData.ProductId;
                gridData.ProductCode = s1;
                gridData.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                gridData.ProductName = productAnbarData.TheProduct.ProductName;
                gridData.BaseUOMId = productAnbarData.TheProduct.UOMId;
                gridData.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                gridData.MasrafkonandehPrice = productAnbarData.TheProduct.MasrafkonandehPrice;

                // A non-zero DefaultPro_UOMId overrides the caller's unit, conversion factor and
                // price: usethisPrice is forced true with that unit's SalePrice, so the price
                // rules below are skipped.
                if (productAnbarData.TheProduct.DefaultPro_UOMId != null && productAnbarData.TheProduct.DefaultPro_UOMId != 0)
                {
                    Pro_UOMDATA thePro_UOM = m_Pro_UOMDA.GetById((int)productAnbarData.TheProduct.DefaultPro_UOMId);
                    if (thePro_UOM != null)
                    {
                        gridData.ProductCode = thePro_UOM.ProductCode;
                        gridData.MasrafkonandehPrice = thePro_UOM.MasrafkonandehPrice;
                        thisUOMId = thePro_UOM.UOMId;
                        thisFewInUOM = thePro_UOM.ConvertionFactor;
                        usethisPrice = true;
                        thisPrice = thePro_UOM.SalePrice;
                    }
                }

                gridData.UOMId = thisUOMId;
                gridData.FewInUOM = thisFewInUOM;

                gridData.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                gridData.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

                // A new row always starts with Arz and Tool at 1.
                gridData.Arz = 1;
                gridData.Tool = 1;

                // Quantity for a new row: thisFew when forced; the scale-barcode number (weight
                // divided as in the merge branch, or a plain count); otherwise 1 when
                // FewOneAtInvoice is on or the product has the marker Model, and the warehouse
                // record's Exist in every other case.
                if (usethisFew)
                {
                    gridData.Few = thisFew;
                }
                else
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && GetCodeNoScale == false)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                string myStr3 = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                int myenghesam = 1000;
                                switch (ScaleGeramLength)
                                {
                                    case 1:
                                        myenghesam = 10;
                                        break;
                                    case 2:
                                        myenghesam = 100;
                                        break;
                                    case 3:
                                        myenghesam = 1000;
                                        break;
                                    default:
                                        myenghesam = 1000;
                                        break;
                                }
                                decimal avalmyprice1000 = Convert.ToDecimal(myStr3) / myenghesam;
                                gridData.Few = avalmyprice1000;
                                // The scale barcode also holds a product code at
                                // ScaleOfflineProductCodeStartIndex for
                                // ScaleOfflineProductCodeLength characters, which replaces s1 as
                                // ProductCode.
                                gridData.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal myfew = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                gridData.Few = myfew;
                                gridData.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else
                            {
                                if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                {
                                    gridData.Few = 1;
                                }
                                else
                                {
                                    gridData.Few = productAnbarData.Exist;
                                }
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                gridData.Few = 1;
                            }
                            else
                            {
                                gridData.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            gridData.Few = 1;
                        }
                        else
                        {
                            gridData.Few = productAnbarData.Exist;
                        }
                    }
                }
                gridData.ProductArea = gridData.Few;
                if (usethisFewBox)
                {
                    gridData.FewBox = thisFewBox;
                }
                else
                {
                    gridData.FewBox = 1;
                }


                // Set true when the price comes from the other-price dialog or the customer's sell
                // type; with NoDiscountAfterChangeCustomerWithSellTypePrice on, it forces the row
                // discount to zero.
                bool ReadyRowCountForTakhfifForoshProductByTiplatifId = false;
                decimal thePrice = 0;


                // Price order: a price picked in the other-price dialog; else, with
                // LastPriceForForosh off, the sell-type price for customers whose SellTypeId is
                // not 1; else the discounted price when IsSaleWithDiscount is set and it is above
                // zero, else PurchasePrice for customers with PriceByLastKharid, else SalePrice,
                // or LastSalePrice when LastPriceForForosh is on.
                if (usethisPrice == false)
                {
                    bool ClosethisFormNow = false;
                    if (_OtherSalePrice == true)
                    {
                        if (AlarmForOtherPrice == true)
                        {
                            // The dialog opens only when both settings are on and
                            // GetproductOtherPrice returns more than one price for the row's
                            // conversion factor; any result other than OK falls through to the
                            // normal rules.
                            if (GetproductOtherPrice(productAnbarData, gridData.FewInUOM).Count > 1)
                            {
                                if (BeepForOtherPrice == true)
                                {
                                    // Any error while playing urgent.wav from the startup folder
                                    // is ignored so the dialog still opens.
                                    try
                                    {
                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                        Player.Play();
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                                AlarmForOtherPriceForm actui1 = new AlarmForOtherPriceForm(productAnbarData, gridData.FewInUOM);
                                if (actui1.ShowDialog() == DialogResult.OK)
                                {
                                    thePrice = actui1.myPrice;
                                    ReadyRowCountForTakhfifForoshProductByTiplatifId = true;
                                    ClosethisFormNow = true;
                                }
                            }
                        }
                    }

                    if (ClosethisFormNow == false)
                    {
                        if (LastPriceForForosh == false)
                        {
                            // For a sell type other than 1 the price comes from the product's
                            // Pro_SellType record; a missing record gives price 0 with a message,
                            // and a record priced 0 is kept with the same message.
                            if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                Pro_SellTypeDATA Pro_SellTypeDATA2 = m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                if (Pro_SellTypeDATA2 != null)
                                {
                                    thePrice = Pro_SellTypeDATA2.Price;
                                    ReadyRowCountForTakhfifForoshProductByTiplatifId = true;
                                    if (thePrice == 0)
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                    }
                                }
                                else
                                {
                                    thePrice = 0;
                                    ReadyRowCountForTakhfifForoshProductByTiplatifId = false;
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else
                            {
                                if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    thePrice = productAnbarData.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        thePrice = productAnbarData.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        thePrice = productAnbarData.TheProduct.SalePrice;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                            {
                                thePrice = productAnbarData.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    thePrice = productAnbarData.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    thePrice = productAnbarData.TheProduct.LastSalePrice;
                                }
                            }

                        }

                    }
                }
                else
                {
                    thePrice = thisPrice;
                }

                gridData.Price = thePrice;
                // JozPrice, PurchasePrice and AvePurchasePrice are copied from the product
                // whichever price was chosen.
                gridData.JozPrice = productAnbarData.TheProduct.SalePrice;
                gridData.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                gridData.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;

                gridData = CheckMazadKasriColumn(gridData);
                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    gridData.Vazn = gridData.Few * gridData.FewInUOM * productAnbarData.TheProduct.Vazn;
                    gridData.Vazn = Convert.ToDecimal(String.Format("{0:N0}", gridData.Vazn));
                }





                gridData.UnitMoadel = m_CommonDA.FixedMyNumber(Convert.ToString(gridData.ProductArea * gridData.FewInUOM)) + " " + gridData.BaseUOMName;
                // The new-row subtotal is Few × Price, the same as the merge branch's ProductArea
                // × Price because ProductArea equals Few here.
                gridData.SubTotalPrice = gridData.Few * gridData.Price;
                gridData.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", gridData.SubTotalPrice));


                decimal PercentDiscount = 0;
                decimal avalTakhfif = 0;
                // Discount percent is zero when the price came from a sell type or the dialog and
                // NoDiscountAfterChangeCustomerWithSellTypePrice is on, or when
                // DeactiveSatriTakhfif is on. Otherwise it is the product's percent for its base
                // unit, or the percent on the Pro_UOM for the row's unit when that record's UOMId
                // matches, else zero.
                if (NoDiscountAfterChangeCustomerWithSellTypePrice && ReadyRowCountForTakhfifForoshProductByTiplatifId != false)
                {
                    PercentDiscount = 0;
                    avalTakhfif = 0;
                }
                else
                {
                    if (DeactiveSatriTakhfif == false)
                    {
                        if (productAnbarData.TheProduct.UOMId == gridData.UOMId)
                            PercentDiscount = productAnbarData.TheProduct.PercentDiscount;
                        else
                        {
                            Pro_UOMDATA _Pro_UOMData = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, gridData.UOMId);
                            if (_Pro_UOMData.UOMId == gridData.UOMId)
                            {
                                PercentDiscount = _Pro_UOMData.PercentDiscount;
                            }
                            else
                            {
                                PercentDiscount = 0;
                            }
                        }
                    }
                    else
                    {
                        PercentDiscount = 0;
                    }

                }

                // For customers flagged Personel, a discount record for the product's subgroup
                // replaces the percent, even when a rule above set it to zero.
                if (my_InvoiceDATA.theCustomer.Personel)
                {
                    DiscountBySubGroupToPersonelDATA DiscountBySubGroupToPersonelDATA = m_DiscountBySubGroupToPersonelDA.GetByProductSubGroupIdByDapper(productAnbarData.TheProduct.ProductSubGroupId);
                    if (DiscountBySubGroupToPersonelDATA != null)
                    {
                        PercentDiscount = DiscountBySubGroupToPersonelDATA.PercentDiscount;
                    }
                }
                gridData.DiscountPercent = PercentDiscount;

                // At a percent of zero no discount is computed; above zero, ForceDiscountByValue
                // gives Few × the product's DiscountValue and otherwise the percentage of the
                // subtotal. Example: Few 4, DiscountValue 500 gives 2000.
                if (PercentDiscount > 0)
                {
                    if (productAnbarData.TheProduct.ForceDiscountByValue)
                    {
                        avalTakhfif = gridData.Few * productAnbarData.TheProduct.DiscountValue;
                    }
                    else
                    {
                        avalTakhfif = gridData.SubTotalPrice * PercentDiscount / 100;
                    }
                }

                gridData.DiscountValue = avalTakhfif;
                gridData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", gridData.DiscountValue));

                gridData.TotalBeforMaliatAvarez = gridData.SubTotalPrice - gridData.DiscountValue;
                gridData.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", gridData.TotalBeforMaliatAvarez));

                decimal avalmaliat = 0;
                decimal avalavarez = 0;
                if (productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    avalmaliat = productAnbarData.TheProduct.Maliat * gridData.TotalBeforMaliatAvarez / 100;
                    avalavarez = productAnbarData.TheProduct.Avarez * gridData.TotalBeforMaliatAvarez / 100;
                }
                gridData.Maliat = avalmaliat;
                gridData.Maliat = Convert.ToDecimal(String.Format("{0:N0}", gridData.Maliat));
                gridData.Avarez = avalavarez;
                gridData.Avarez = Convert.ToDecimal(String.Format("{0:N0}", gridData.Avarez));
                gridData.TotalPrice = gridData.TotalBeforMaliatAvarez + gridData.Maliat + gridData.Avarez;
                gridData.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", gridData.TotalPrice));
                // A zero price gets _EshantionText; otherwise the product's Description is copied
                // only when CommentProductAtInvoice is true for this machine's lower-cased host
                // name. A copied description stops this row from being merged later.
                if (thePrice == 0)
                {
                    gridData.Description = _EshantionText;
                }
                else
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                    {
                        gridData.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        gridData.Description = "";
                    }
                }

                gridData.VasetehId = 0;
                gridData.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                gridData.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                gridData.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;
                // A passed serial becomes a one-item TheProduct_SerialList and is shown in
                // ProductSerial; without one ProductSerial is empty.
                if (My_Serial != null)
                {
                    List<Product_SerialInInvoiceGrid_DapperDATA> lst = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                    Product_SerialInInvoiceGrid_DapperDATA myData = new Product_SerialInInvoiceGrid_DapperDATA();
                    myData.AnbarId = My_Serial.AnbarId;
                    myData.ProductId = My_Serial.ProductId;
                    myData.ProductSerial = My_Serial.ProductSerial;
                    myData.ShenasehRahgiri = My_Serial.ShenasehRahgiri;
                    myData.Product_SerialId = My_Serial.Product_SerialId;
                    myData.Description = My_Serial.Description;
                    lst.Add(myData);
                    gridData.TheProduct_SerialList = lst;
                    gridData.ProductSerial = My_Serial.ProductSerial;
                }
                else
                {

                    gridData.ProductSerial = "";
                }
                // The row goes to the end of the list and the grid is rebound to a new array of
                // it, as in the merge branch.
                my_InvoiceDATA.TheInvoiceFItemGridByDapper.Add(gridData);


                gridControl1.DataSource = my_InvoiceDATA.TheInvoiceFItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
            }
        }


        /// <summary>
        /// Blocks accepting a row while Few or any money column is negative; zero passes. Setting
        /// e.Valid false makes the grid refuse the row and show ErrorText. Rows not backed by
        /// InvoiceFItemGrid_DapperDATA are ignored.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!(sender is GridView)) return;
            int rowHandle = e.RowHandle;
            InvoiceFItemGrid_DapperDATA gridData = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;
            if (gridData == null)
            {
                return;
            }
            if (gridData.TotalBeforMaliatAvarez < 0 || gridData.SubTotalPrice < 0 || gridData.Maliat < 0 || gridData.Avarez < 0 || gridData.TotalPrice < 0 || gridData.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
                return;
            }
        }

        /// <summary>
        /// Only cells of decimal columns in real data rows get their display text from
        /// m_CommonDA.FixedMyNumber of the value's string; the stored value is unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Columns are regenerated from the data source each time the popup opens, then CustomerId
        /// is hidden and CustomerName gets a caption; the Count check skips this when no columns
        /// were generated.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit look = sender as DevExpress.XtraEditors.LookUpEdit;
            if (look != null)
            {
                look.Properties.PopulateColumns();
                if (look.Properties.Columns.Count > 0)
                {
                    look.Properties.Columns["CustomerId"].Visible = false;
                    look.Properties.Columns["CustomerName"].Caption = "نام واسطه";

                }
            }
        }

    }
}
