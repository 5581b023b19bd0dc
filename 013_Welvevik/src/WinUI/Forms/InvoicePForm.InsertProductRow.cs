/*
 * Adds a product to the invoice item grid, either by raising the quantity of a matching row or by
 * appending a new priced row, and handles the grid's code-cell keys and lookup popups.
 * insertProductIntoGridview first makes the grid plain (no sort, group or filter) and copies the
 * bound rows into my_PreInvoiceDATA.TheInvoicePItemGridByDapper. It may switch the stock record to
 * the default sale Anbar and checks stock, then edits that list and rebinds gridControl1 to a
 * fresh array of it. That list and the grid's data source are the shared state, so a change shows
 * only after the rebind. The key press handler opens a quantity dialog on '+' and guards rows that
 * already hold a product, and the two QueryPopUp handlers rebuild and trim lookup columns each
 * time a popup opens.
 */
namespace Welvevik.WinUI.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DapperDATA;
    using Welvevik.MODEL.DATA;

    /// <summary>
    /// InvoicePForm.
    /// </summary>
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// insertProductIntoGridview.
        /// </summary>
        /// <param name="productAnbarData">productAnbarData.</param>
        /// <param name="thisUOMId">thisUOMId.</param>
        /// <param name="thisFewInUOM">thisFewInUOM.</param>
        /// <param name="s1">s1.</param>
        /// <param name="GetCodeNoScale">GetCodeNoScale.</param>
        /// <param name="usethisFew">usethisFew.</param>
        /// <param name="thisFew">thisFew.</param>
        /// <param name="usethisFewBox">usethisFewBox.</param>
        /// <param name="thisFewBox">thisFewBox.</param>
        /// <param name="usethisPrice">usethisPrice.</param>
        /// <param name="thisPrice">thisPrice.</param>
        private void insertProductIntoGridview(Welvevik.MODEL.DATA.Product_AnbarDATA productAnbarData,  int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice)
        {
            GridView gridView = this.gridView1;



            // Focus moves to the grid before any dialog, so the message boxes and the later rebind
            // act on the grid the user is looking at.
            gridView.GridControl.Focus();

            //اگر مرتب سازی وجود دارد
            if (gridView.SortedColumns.Count > 0)
            {
                // Clearing the sort ends the method at once, so the user must insert the product
                // again. Answering No leaves the sort in place, and the check after the grouping
                // block then abandons the insert.
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            //اگر گروه بندی وجود دارد
            if (gridView.GroupedColumns.Count > 0)
            {
                // Same pattern as for sorting: clearing the grouping returns without inserting,
                // and declining keeps the grouping and stops the insert further down.
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Reached only with sorting or grouping still active after the user declined. The
            // merge loop below pairs grid row i with list index i, which holds only while the view
            // shows rows in list order.
            if (gridView.SortedColumns.Count > 0)
            {
                return;
            }

            if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Column filters and the find panel text are cleared so that every bound row is
            // visible. DataRowCount and GetRow in the merge loop then cover the whole list.
            gridView.ClearColumnsFilter();
            gridView.ApplyFindFilter(string.Empty);
            gridView.FindFilterText = string.Empty;

            // An inactive product is refused with a warning that names it, and nothing is added.
            if (productAnbarData.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(
                    this,
                    "کالای وارد شده غیر فعال می باشد" + "\n" + productAnbarData.TheProduct.ProductName,
                    "اخطار",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return;
            }
            // The grid is refreshed first, so pending edits reach the bound objects before the
            // rows are copied into the working list that all later steps modify and rebind.
            gridView.RefreshData();
            this.my_PreInvoiceDATA.TheInvoicePItemGridByDapper =
                (gridView.GridControl.DataSource
                as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();

            // The incoming Anbar and product ids are kept here. ProductId is needed to create a
            // stock record if the default sale Anbar has none, because productAnbarData may turn
            // null below.
            int AnbarId = productAnbarData.AnbarId;
            int ProductId = productAnbarData.ProductId;

            // With a default sale Anbar configured, the product is always sold from that Anbar,
            // whatever Anbar the caller's record came from.
            if (this.ForoshHasDefaultAnbar && this.ForoshDefaultAnbarId > 0)
            {
                // A configured Anbar id with no matching Anbar row stops the insert with a
                // message.
                Welvevik.MODEL.DATA.AnbarDATA defaultSaleAnbarData = this.m_AnbarDA.GetByIdByDapper(ForoshDefaultAnbarId);
                if (defaultSaleAnbarData == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای فروش مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }

                AnbarId = this.ForoshDefaultAnbarId;
                // The stock record is reloaded for the default Anbar, so Exist, Product_AnbarId
                // and TheProduct all come from that Anbar from here on.
                productAnbarData = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, productAnbarData.ProductId);

                if (productAnbarData == null)
                {
                    // No stock record exists for the product in the default Anbar, so one is
                    // created with zero stock, minimum, maximum and reorder values.
                    Welvevik.MODEL.DATA.Product_AnbarDATA newpadata = new Welvevik.MODEL.DATA.Product_AnbarDATA();
                    newpadata.AnbarId = AnbarId;
                    newpadata.ProductId = ProductId;
                    newpadata.Exist = 0;
                    newpadata.FirstExist = 0;
                    newpadata.Exist2 = 0;
                    newpadata.FirstExist2 = 0;
                    newpadata.MinValue = 0;
                    newpadata.MaxValue = 0;
                    newpadata.ReorderPoint = 0;
                    // FirstDate is the current time passed through MiladiToShamsi and back through
                    // ShamsiToMiladi, so it holds whatever value that round trip yields rather
                    // than DateTime.Now itself.
                    string sh = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    newpadata.FirstDate = m_CommonDA.ShamsiToMiladi(sh);
                    int id = m_Product_AnbarDA.Insert(newpadata);
                    // The new record is read back by the id Insert returned. If it can't be read,
                    // the user is told the product was not added to the Anbar and the insert
                    // stops.
                    productAnbarData = this.m_Product_AnbarDA.GetByIdByDapper(id);
                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + defaultSaleAnbarData.AnbarName + " معرفی نشد");
                        return;
                    }
                    else
                    {
                        // The product lookup repository is refreshed for new mode or, in edit
                        // mode, for the current PreInvoiceId, so that it lists the product in its
                        // new Anbar.
                        if (this.NewMode)
                        {
                            RefreshNewModeProductListInRepositoryProductId();
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
                        }
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + defaultSaleAnbarData.AnbarName + " معرفی شد");
                        this.alertControl_Message.Show(this, info);
                    }
                }
            }

            //اگر فروش پیش فاکتور مقدار منفی می تواند باشد
            //هشدار موجودی منفی
            if (myPreInvoiceNegativeSale == false)
            {
                // The stock check runs only when negative sale is off, and it is skipped for
                // products whose Model equals the literal "#*Not_Article*#".
                if (productAnbarData.TheProduct.Model != "#*Not_Article*#")
                {
                    decimal ForiSD_Sum = this.m_Product_AnbarDA.SumFewInForiSD(AnbarId, productAnbarData.ProductId);
                    decimal ForiW_Sum = this.m_Product_AnbarDA.SumFewInForiW(AnbarId, productAnbarData.ProductId);
                    decimal Exist = this.m_Product_AnbarDA.GetExistByAnbarIdProductId(AnbarId, productAnbarData.ProductId);

                    // Expected stock is Exist minus SumFewInForiSD plus SumFewInForiW. For
                    // example, Exist 10, SD sum 12 and W sum 1 give -1, which is blocked. A result
                    // of exactly 0 is blocked too.
                    decimal ExistWillabe = Exist - ForiSD_Sum + ForiW_Sum;

                    if (ExistWillabe <= 0)
                    {
                        XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            // hasNewItem stays true unless a matching row is found and updated. Then no new row is
            // appended.
            bool hasNewItem = true;
            // Merging into an existing row happens only when mySumTekrariInOwnRow is on. Otherwise
            // every insert appends a new row.
            if (mySumTekrariInOwnRow)
            {
                this.gridView1.ClearColumnsFilter();
                InvoicePItemGrid_DapperDATA invoicepitemgridDATA;
                Welvevik.MODEL.DATA.Pro_UOMDATA pro_uomproductsdata = null;
                // Rows are scanned from last to first, and the loop breaks at the first match, so
                // the lowest-placed matching row is the one updated.
                for (int i = this.gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    invoicepitemgridDATA = gridView1.GetRow(i) as InvoicePItemGrid_DapperDATA;
                    // The unit to match starts as the product's base UOM. It becomes the UOM of
                    // the Pro_UOM entry for code s1 only if that entry belongs to this product and
                    // has a non-zero Pro_UOMId. Otherwise an empty Pro_UOMDATA keeps the base UOM.
                    int UOMId = productAnbarData.TheProduct.UOMId;
                    pro_uomproductsdata = this.m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != pro_uomproductsdata.ProductId)
                    {
                        pro_uomproductsdata = new MODEL.DATA.Pro_UOMDATA();
                    }
                    if (pro_uomproductsdata != null)
                    {
                        if (pro_uomproductsdata.Pro_UOMId != 0)
                        {
                            UOMId = pro_uomproductsdata.UOMId;
                        }
                    }
                    // A row matches on the same Anbar, product and unit with a blank description,
                    // so a row carrying any description text is never merged into.
                    if (AnbarId == invoicepitemgridDATA.AnbarId && productAnbarData.ProductId == invoicepitemgridDATA.ProductId && UOMId == invoicepitemgridDATA.UOMId && invoicepitemgridDATA.Description.Trim() == "")
                    {
                        if (usethisFew == false)
                        {
                            // When the caller gives no quantity, a code of 12 or more characters
                            // can be a scale barcode. This applies only with UseDijiBarCode on and
                            // GetCodeNoScale false, and the first two characters decide the case.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && GetCodeNoScale == false)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        // The weight digits are cut from the trimmed code at
                                        // ScaleOfflineWeightStartIndex for
                                        // ScaleOfflineWeightLength characters.
                                        string ebdedemakan2 = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                        // ScaleGeramLength sets how many trailing digits are
                                        // fractional. For example, digits "01250" with length 3
                                        // give 1250 / 1000 = 1.25 added to Few. Any length outside
                                        // 1–3 falls back to dividing by 1000.
                                        int numberofshift = 1000;
                                        switch (ScaleGeramLength)
                                        {
                                            case 1:
                                                numberofshift = 10;
                                                break;
                                            case 2:
                                                numberofshift = 100;
                                                break;
                                            case 3:
                                                numberofshift = 1000;
                                                break;
                                            default:
                                                numberofshift = 1000;
                                                break;
                                        }
                                        decimal vazn = System.Convert.ToDecimal(ebdedemakan2) / (decimal)numberofshift;
                                        vazn = vazn + invoicepitemgridDATA.Few;
                                        invoicepitemgridDATA.Few = vazn;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        // A FewFlagCode prefix reads the same digit span as a
                                        // whole count, with no division, and adds it to the row's
                                        // Few.
                                        decimal Few = System.Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                        Few = Few + invoicepitemgridDATA.Few;
                                        invoicepitemgridDATA.Few = Few;
                                    }
                                    else
                                    {
                                        // Any other prefix counts as one more unit.
                                        invoicepitemgridDATA.Few += 1;
                                    }
                                }
                                else
                                {
                                    invoicepitemgridDATA.Few += 1;
                                }
                            }
                            else
                            {
                                invoicepitemgridDATA.Few += 1;
                            }
                        }
                        else
                        {
                            // A quantity given by the caller is added as is.
                            invoicepitemgridDATA.Few += thisFew;
                        }
                        // SubTotalPrice is recomputed from the new Few at the row's existing
                        // Price. The price is not looked up again when merging.
                        invoicepitemgridDATA.SubTotalPrice = invoicepitemgridDATA.Few * invoicepitemgridDATA.Price;
                        // The discount is recomputed only for rows whose FewInUOM is 1. Other rows
                        // keep their old DiscountValue even though the subtotal changed.
                        if (invoicepitemgridDATA.FewInUOM == 1)
                        {

                            if (productAnbarData.TheProduct.ForceDiscountByValue)
                            {
                                // With ForceDiscountByValue, the discount is a fixed amount per
                                // unit: Few times the product's DiscountValue. Otherwise it is the
                                // row's DiscountPercent of the subtotal.
                                invoicepitemgridDATA.DiscountValue = invoicepitemgridDATA.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                invoicepitemgridDATA.DiscountValue = invoicepitemgridDATA.SubTotalPrice * invoicepitemgridDATA.DiscountPercent / (decimal)100;
                            }
                        }
                        // The Maliat and Avarez percents apply to the amount after discount, and
                        // both stay 0 unless the product has Include_MaliatAvarez. Unlike the
                        // new-row path, these merged amounts are not passed through N0 rounding.
                        invoicepitemgridDATA.TotalBeforMaliatAvarez = invoicepitemgridDATA.SubTotalPrice - invoicepitemgridDATA.DiscountValue;
                        decimal Maliat = 0;
                        decimal Avarez = 0;
                        if (productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            Maliat = productAnbarData.TheProduct.Maliat * invoicepitemgridDATA.TotalBeforMaliatAvarez / (decimal)100;
                            Avarez = productAnbarData.TheProduct.Avarez * invoicepitemgridDATA.TotalBeforMaliatAvarez / (decimal)100;
                        }

                        invoicepitemgridDATA.Maliat = Maliat;
                        invoicepitemgridDATA.Avarez = Avarez;
                        invoicepitemgridDATA.TotalPrice = invoicepitemgridDATA.TotalBeforMaliatAvarez + invoicepitemgridDATA.Maliat + invoicepitemgridDATA.Avarez;

                        // A zero-price row gets _EshantionText as its description, and a priced
                        // row loses a description that contains that text.
                        if (invoicepitemgridDATA.Price == 0)
                        {
                            invoicepitemgridDATA.Description = this._EshantionText;
                        }
                        else
                        {
                            if (invoicepitemgridDATA.Description.IndexOf(this._EshantionText) >= 0)
                            {
                                invoicepitemgridDATA.Description = "";
                            }
                        }

                        hasNewItem = false;
                        // The updated object is written back at index i, which holds only because
                        // the view order equals list order, as ensured by the checks at the top.
                        my_PreInvoiceDATA.TheInvoicePItemGridByDapper[i] = invoicepitemgridDATA;
                        //حرکت به سمت انتهای جدول
                        if (GotoLastRowInSpeedInvoice)
                        {
                            // The row is moved to the end of the list. A copy is appended at
                            // Count, then the original at i is removed, and since i is below the
                            // old Count the appended copy keeps its place at the end.
                            my_PreInvoiceDATA.TheInvoicePItemGridByDapper.Insert(my_PreInvoiceDATA.TheInvoicePItemGridByDapper.Count, invoicepitemgridDATA);
                            my_PreInvoiceDATA.TheInvoicePItemGridByDapper.RemoveAt(i);
                        }

                        // Rebinding to a new array makes the grid show the edited list, and
                        // ForceInitialize applies it at once.
                        gridControl1.DataSource = my_PreInvoiceDATA.TheInvoicePItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
                        break;
                    }
                }
            }
            if (hasNewItem)
            {
                InvoicePItemGrid_DapperDATA invoicepitemgridDATA = new InvoicePItemGrid_DapperDATA();
                invoicepitemgridDATA.AnbarId = AnbarId;
                invoicepitemgridDATA.Product_AnbarId = productAnbarData.Product_AnbarId;
                invoicepitemgridDATA.ProductId = productAnbarData.ProductId;
                // ProductCode starts as the full scanned code. For scale barcodes it is replaced
                // below by the product code part cut from the barcode.
                invoicepitemgridDATA.ProductCode = s1;
                invoicepitemgridDATA.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                invoicepitemgridDATA.ProductName = productAnbarData.TheProduct.ProductName;
                invoicepitemgridDATA.BaseUOMId = productAnbarData.TheProduct.UOMId;
                invoicepitemgridDATA.UOMId = thisUOMId;
                invoicepitemgridDATA.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                invoicepitemgridDATA.FewInUOM = thisFewInUOM;
                invoicepitemgridDATA.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoicepitemgridDATA.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

                // The starting quantity follows the same barcode rules as the merge path. When no
                // scale case applies, it comes from a per-host setting instead of +1.
                if (usethisFew == false)
                {
                    if (s1.Length >= 12)
                    {
                        if (this.UseDijiBarCode && GetCodeNoScale == false)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                string ebdedemakan3 = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                int numberofshift = 1000;
                                switch (ScaleGeramLength)
                                {
                                    case 1:
                                        numberofshift = 10;
                                        break;
                                    case 2:
                                        numberofshift = 100;
                                        break;
                                    case 3:
                                        numberofshift = 1000;
                                        break;
                                    default:
                                        numberofshift = 1000;
                                        break;
                                }
                                decimal vazn2 = System.Convert.ToDecimal(ebdedemakan3) / (decimal)numberofshift;
                                invoicepitemgridDATA.Few = vazn2;
                                // The product code is taken from the trimmed barcode at
                                // ScaleOfflineProductCodeStartIndex for
                                // ScaleOfflineProductCodeLength characters.
                                invoicepitemgridDATA.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }

                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal Few = System.Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                invoicepitemgridDATA.Few = Few;
                                invoicepitemgridDATA.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else
                            {
                                // The host's "FewOneAtInvoice" setting, looked up by the trimmed
                                // lower-case machine name, or the "#*Not_Article*#" model sets Few
                                // to 1. Otherwise Few is the record's Exist, the whole stock of
                                // the chosen Anbar.
                                if (this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                {
                                    invoicepitemgridDATA.Few = 1;
                                }
                                else
                                {
                                    invoicepitemgridDATA.Few = productAnbarData.Exist;
                                }
                            }
                        }
                        else
                        {
                            if (this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                invoicepitemgridDATA.Few = 1;
                            }
                            else
                            {
                                invoicepitemgridDATA.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            invoicepitemgridDATA.Few = 1;
                        }
                        else
                        {
                            invoicepitemgridDATA.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    invoicepitemgridDATA.Few = thisFew;
                }

                // PriceSallType records whether the price came from the customer's sell type. The
                // discount step uses it below.
                bool PriceSallType = false;
                decimal Price;
                if (usethisPrice == false)
                {
                    // A customer with SellTypeId 1 gets the product's own prices. Any other sell
                    // type uses the price stored for that product and sell type, and a missing or
                    // zero entry warns and records price 0.
                    if (this.my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Welvevik.MODEL.DATA.Pro_SellTypeDATA ThePro_SellTypeDATA = this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, this.my_PreInvoiceDATA.theCustomer.SellTypeId);
                        if (ThePro_SellTypeDATA != null)
                        {
                            Price = ThePro_SellTypeDATA.Price;
                            PriceSallType = true;
                            if (Price == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            Price = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" + "با قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        // A discounted sale price is used only when the product is flagged for it
                        // and the price is above 0. Otherwise the customer's PriceByLastKharid
                        // flag chooses between PurchasePrice and SalePrice.
                        if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                        {
                            Price = productAnbarData.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            if (this.my_PreInvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                Price = productAnbarData.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                Price = productAnbarData.TheProduct.SalePrice;
                            }
                        }
                    }
                }
                else
                {
                    Price = thisPrice;
                }

                invoicepitemgridDATA.Price = Price;
                invoicepitemgridDATA.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                invoicepitemgridDATA.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                invoicepitemgridDATA.SubTotalPrice = invoicepitemgridDATA.Few * invoicepitemgridDATA.Price;

                decimal DiscountPercent = 0;
                decimal DiscountValue = 0;

                //حالا تخفیف ردیف
                //باید برای واحد
                //بدست بیاورم
                // بجای
                // بر حسب واحد اصلی
                if (NoDiscountAfterChangeCustomerWithSellTypePrice == true && PriceSallType != false)
                {
                    // With NoDiscountAfterChangeCustomerWithSellTypePrice on, a price taken from
                    // the sell type carries no row discount. The personnel discount below can
                    // still set a percent.
                    DiscountPercent = 0;
                    DiscountValue = 0;
                }
                else
                {
                    // With row discount active, the percent comes from the product when the row is
                    // in the base unit. Otherwise it comes from the Pro_UOM entry for the row's
                    // unit, or 0 when that entry's UOMId does not match.
                    if (DeactiveSatriTakhfif == false)
                    {
                        if (productAnbarData.TheProduct.UOMId == invoicepitemgridDATA.UOMId)
                        {
                            DiscountPercent = productAnbarData.TheProduct.PercentDiscount;
                        }
                        else
                        {
                            MODEL.DATA.Pro_UOMDATA pro_uomproductsdata1 = this.m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, invoicepitemgridDATA.UOMId);
                            if (pro_uomproductsdata1.UOMId == invoicepitemgridDATA.UOMId)
                            {
                                DiscountPercent = pro_uomproductsdata1.PercentDiscount;
                            }
                            else
                            {
                                DiscountPercent = 0;
                            }
                        }
                    }
                    else
                    {
                        DiscountPercent = 0;
                        DiscountValue = 0;
                    }
                }
                //تخفیف پرسنل
                if (my_PreInvoiceDATA.theCustomer.Personel == true)
                {
                    // For a personnel customer, a discount defined for the product's subgroup
                    // replaces any percent chosen above, even one that was zeroed.
                    DiscountBySubGroupToPersonelDATA ThisDiscountBySubGroupToPersonelDATA = m_DiscountBySubGroupToPersonelDA.GetByProductSubGroupIdByDapper(productAnbarData.TheProduct.ProductSubGroupId);
                    if (ThisDiscountBySubGroupToPersonelDATA != null)
                    {
                        DiscountPercent = ThisDiscountBySubGroupToPersonelDATA.PercentDiscount;
                    }
                }
                invoicepitemgridDATA.DiscountPercent = DiscountPercent;
                // A discount amount is computed only for a positive percent. A fixed per-unit
                // DiscountValue is never applied when the percent is 0.
                if (DiscountPercent > 0)
                {

                    if (productAnbarData.TheProduct.ForceDiscountByValue)
                    {
                        DiscountValue = invoicepitemgridDATA.Few * productAnbarData.TheProduct.DiscountValue;
                    }
                    else
                    {
                        DiscountValue = invoicepitemgridDATA.SubTotalPrice * DiscountPercent / (decimal)100;
                    }
                }

                invoicepitemgridDATA.DiscountValue = DiscountValue;
                // The "{0:N0}" format rounds to a whole number with group separators, and
                // Convert.ToDecimal parses it back under the current culture. For example, 5012.6
                // becomes "5,013" and then 5013.
                invoicepitemgridDATA.DiscountValue = System.Convert.ToDecimal(string.Format("{0:N0}", invoicepitemgridDATA.DiscountValue));
                // Example: Few 2 at Price 50,000 gives SubTotal 100,000. A 5% discount is 5,000,
                // leaving 95,000. Maliat 9 and Avarez 3 add 8,550 and 2,850, for a TotalPrice of
                // 106,400.
                invoicepitemgridDATA.TotalBeforMaliatAvarez = invoicepitemgridDATA.SubTotalPrice - invoicepitemgridDATA.DiscountValue;
                invoicepitemgridDATA.TotalBeforMaliatAvarez = System.Convert.ToDecimal(string.Format("{0:N0}", invoicepitemgridDATA.TotalBeforMaliatAvarez));
                decimal Maliat0 = 0;
                decimal Avarez0 = 0;
                if (productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    Maliat0 = productAnbarData.TheProduct.Maliat * invoicepitemgridDATA.TotalBeforMaliatAvarez / (decimal)100;
                    Avarez0 = productAnbarData.TheProduct.Avarez * invoicepitemgridDATA.TotalBeforMaliatAvarez / (decimal)100;
                }

                invoicepitemgridDATA.Maliat = Maliat0;
                invoicepitemgridDATA.Maliat = System.Convert.ToDecimal(string.Format("{0:N0}", invoicepitemgridDATA.Maliat));
                invoicepitemgridDATA.Avarez = Avarez0;
                invoicepitemgridDATA.Avarez = System.Convert.ToDecimal(string.Format("{0:N0}", invoicepitemgridDATA.Avarez));
                invoicepitemgridDATA.TotalPrice = invoicepitemgridDATA.TotalBeforMaliatAvarez + invoicepitemgridDATA.Maliat + invoicepitemgridDATA.Avarez;
                invoicepitemgridDATA.TotalPrice = System.Convert.ToDecimal(string.Format("{0:N0}", invoicepitemgridDATA.TotalPrice));
                // A zero price marks the row with _EshantionText. A priced row copies the product
                // description only when the host's "CommentProductAtInvoice" setting is on, and is
                // left blank otherwise.
                if (Price == 0)
                {
                    invoicepitemgridDATA.Description = this._EshantionText;
                }
                else
                {
                    if (this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    {
                        invoicepitemgridDATA.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        invoicepitemgridDATA.Description = "";
                    }
                }
                invoicepitemgridDATA.Makan = productAnbarData.TheProduct.Makan;
                // The new row is appended at the end of the list, and the grid is rebound to a
                // fresh array so that it appears.
                my_PreInvoiceDATA.TheInvoicePItemGridByDapper.Add(invoicepitemgridDATA);

                gridControl1.DataSource = my_PreInvoiceDATA.TheInvoicePItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// repositoryItemTextEdit_ProductCode_KeyPress.
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">e.</param>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only TextEdit senders are handled, and nothing is done for the invalid row handle or
            // the second fixed negative handle.
            if (sender is DevExpress.XtraEditors.TextEdit == false)
            {
                return;
            }

            int rowHandle = this.gridView1.FocusedRowHandle;
            if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rowHandle == -2147483646)
            {
                return;
            }
            // '+' is swallowed and never reaches the cell. It opens the quantity dialog, but only
            // when the focused row is a real InvoicePItemGrid_DapperDATA.
            if (e.KeyChar == '+')
            {
                e.Handled = true;

                if (this.gridView1.GetRow(rowHandle) is Welvevik.MODEL.DapperDATA.InvoicePItemGrid_DapperDATA == false)
                {
                    return;
                }

                Welvevik.WinUI.Forms.ChangeRowFewInvoiceForm Form = new Welvevik.WinUI.Forms.ChangeRowFewInvoiceForm();
                if (Form.ShowDialog() == DialogResult.OK)
                {
                    // On OK the new quantity goes to CallFewChanged for the focused row. Focus
                    // then moves to a fixed negative row handle, and that handle is selected.
                    this.CallFewChanged(rowHandle, Form.myNewFew);
                    GridView gridView = this.gridView1;



                    gridView.GridControl.Focus();

                    gridView.FocusedRowHandle = -2147483647;
                    gridView.SelectRow(-2147483647);
                }
                // The dialog is disposed whether or not the user confirmed.
                Form.Dispose();
                return;
            }
            else
            {
                // Any other key marks that typing happened in the invoice grid before the row's
                // ProductId is checked.
                _KeyPressInInvoice = true;
            }
            var fieldValue = this.gridView1.GetFocusedRowCellValue("ProductId");
            if (fieldValue != null)
            {

                // Typing a code into a row that already holds a product is refused. Yes moves
                // focus to row handle -2147483647; No keeps the row and drops the key.
                if (Convert.ToString(fieldValue) != "")
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        this.gridView1.FocusedRowHandle = -2147483647;
                    else
                        e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// repositoryItemLookUpEdit_UOMName_QueryPopUp.
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">e.</param>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myItemLookupEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (myItemLookupEdit != null)
            {
                // The columns are regenerated from the lookup's data source on every popup, so the
                // hiding and caption below must be reapplied each time.
                myItemLookupEdit.Properties.PopulateColumns();
                if (myItemLookupEdit.Properties.Columns.Count > 0)
                {
                    myItemLookupEdit.Properties.Columns["UOMId"].Visible = false;

                    // The ShenasehInTAX column stays visible only when SplashForm._Kit contains
                    // "Moaddian".
                    if (!SplashForm._Kit.Contains("Moaddian"))
                    {
                        myItemLookupEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }

                    myItemLookupEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        /// <summary>
        /// repositoryItemLookUpEdit_AnbarName_QueryPopUp.
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">e.</param>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myItemLookupEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (myItemLookupEdit != null)
            {
                // The Anbar lookup is rebuilt the same way on each popup. It hides the id, address
                // and description columns and sets the caption of the name column.
                myItemLookupEdit.Properties.PopulateColumns();
                if (myItemLookupEdit.Properties.Columns.Count > 0)
                {
                    myItemLookupEdit.Properties.Columns["AnbarId"].Visible = false;
                    myItemLookupEdit.Properties.Columns["AnbarAddress"].Visible = false;
                    myItemLookupEdit.Properties.Columns["Description"].Visible = false;
                    myItemLookupEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }
    }
}
