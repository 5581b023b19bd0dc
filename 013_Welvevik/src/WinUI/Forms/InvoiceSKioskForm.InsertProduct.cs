/*
 * Adds scanned products to the kiosk invoice grid. A product either merges into a matching row or
 * becomes a new row, and either way its price, discount, tax and total are recalculated and
 * rounded. The item list in my_SpeedInvoiceDATA is the working copy: each change edits that list
 * and then rebinds gridControl1 to an array copy of it. Flags loaded by GetMySetting steer stock
 * checks, tax, row order and descriptions. The rest of the form formats the grid and asks for
 * confirmation (and optionally a password) before closing. It saves the grid layout on close and
 * drives the pay button while a card terminal runs. SendingToPOS is set when a payment starts and
 * cleared when a terminal result resets the button, and scans are ignored while it is set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using PcPosDll;
using SSP1126.PcPos.Infrastructure;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Timers;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// A scan runs in this order: ignore it during payment, check stock, try to merge it into
        /// an existing row, and otherwise build a new row. All amounts are rounded to whole units
        /// after each step. Both paths rebind the grid to a fresh array.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData)
        {
            // The invoice must not change while a payment is in progress. simpleButton_Taeed_Click
            // sets this flag and PullCart_UnVisible clears it.
            if (SendingToPOS)
                return;

            gridView1.GridControl.Focus(); gridView1.RefreshData();

            // The working list is rebuilt from the grid's current data source, so it holds the
            // same row objects the grid shows. The IndexOf lookup further down depends on this.
            my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper =
                 (gridView1.GridControl.DataSource as IEnumerable<InvoiceSKioskItemGrid_DapperDATA>)
                .ToList();

            bool AddedNewRow;

            // The stock check is skipped when this machine allows negative sales, or when the
            // product's Model carries the non-article marker.
            if (myNegativeSale == false && productAnbarData.TheProduct.Model != "#*Not_Article*#")
            {
                decimal SumInFori_SaleInDay = m_Product_AnbarDA.SumFewInForiSD(productAnbarData.AnbarId, productAnbarData.ProductId);
                decimal SumInFori_Bargasht = m_Product_AnbarDA.SumFewInForiW(productAnbarData.AnbarId, productAnbarData.ProductId);
                // Available stock is Exist minus pending quick sales plus pending returns, and the
                // scan is refused when that is zero or less. Example: Exist 5, pending sales 4,
                // returns 0 gives 1, so the scan is allowed. With pending sales 5 it gives 0, so
                // it is refused. Units already on this invoice for the same warehouse and product
                // are also subtracted.
                decimal SumInThisInvoice = my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper
                    .Where(x => x.AnbarId == productAnbarData.AnbarId && x.ProductId == productAnbarData.ProductId)
                    .Sum(x => (decimal)x.Few * x.FewInUOM);
                if (productAnbarData.Exist - SumInFori_SaleInDay + SumInFori_Bargasht - SumInThisInvoice <= 0)
                {
                    // After the warning the method returns, so neither the quantity nor the list
                    // changes.
                    XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // Stays true unless the loop below finds a row to merge into.
            AddedNewRow = true;

            // Clearing the filter first makes DataRowCount and GetRow cover every row, not only
            // the rows a user filter leaves visible.
            gridView1.ClearColumnsFilter();
            // The loop runs from the last row to the first and stops at the first match. When
            // several rows would match, the lowest one in the grid is the one that grows.
            for (int myRowHandle = gridView1.DataRowCount - 1; myRowHandle >= 0; myRowHandle--) // استفاده از این حلقه فور از این به بعد اجباریست
            {
                InvoiceSKioskItemGrid_DapperDATA invoiceItemsGridDATA = gridView1.GetRow(myRowHandle) as InvoiceSKioskItemGrid_DapperDATA;

                int CurrentRowUOMId = productAnbarData.TheProduct.UOMId;

                // A row matches only when warehouse, product and unit all agree. The unit compared
                // is the product's base UOMId, so a row entered in another unit is not merged and
                // a new row is added.
                if (productAnbarData.AnbarId == invoiceItemsGridDATA.AnbarId &&
                    productAnbarData.ProductId == invoiceItemsGridDATA.ProductId && CurrentRowUOMId == invoiceItemsGridDATA.UOMId)
                {
                    #region محاسبات  :  تعداد و قیمت و قیمت کل و مالیات و عوارض و مبلغ میزان تخفیف و مبلغ نهایی 
                    // Few and FewBox both go up by one per scan. The amounts below are recomputed
                    // from the new Few, not adjusted by one unit's worth.
                    invoiceItemsGridDATA.Few++;
                    invoiceItemsGridDATA.FewBox = invoiceItemsGridDATA.FewBox + 1;
                    // Weight is maintained only when IndexOf of "Vazn" in SplashForm._Kit is
                    // greater than zero. Otherwise Vazn is left as it was.
                    if (SplashForm._Kit.IndexOf("Vazn") > 0)
                    {
                        invoiceItemsGridDATA.Vazn = invoiceItemsGridDATA.Few * invoiceItemsGridDATA.FewInUOM * productAnbarData.TheProduct.Vazn;
                        // Formatting with N0 rounds to zero decimals, and Convert parses the text
                        // back, so 1234.56 becomes "1,235" and then 1235. The same round trip is
                        // used for every amount below.
                        invoiceItemsGridDATA.Vazn = Convert.ToDecimal(string.Format("{0:N0}", invoiceItemsGridDATA.Vazn));
                    }
                    // Example: Few 3 at Price 10,000 gives SubTotalPrice 30,000.
                    invoiceItemsGridDATA.SubTotalPrice = invoiceItemsGridDATA.Few * invoiceItemsGridDATA.Price;
                    invoiceItemsGridDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceItemsGridDATA.SubTotalPrice));

                    if (invoiceItemsGridDATA.FewInUOM == 1)
                    {
                        // For single-unit rows of a product that forces a fixed discount, the
                        // discount is Few times the product's DiscountValue, as long as the row
                        // still has a percent above zero. Example: Few 3 and DiscountValue 500
                        // give 1,500. Otherwise it is a percentage of the subtotal, so 10 percent
                        // of 30,000 gives 3,000.
                        if (productAnbarData.TheProduct.ForceDiscountByValue && invoiceItemsGridDATA.DiscountPercent > 0)
                            invoiceItemsGridDATA.DiscountValue = invoiceItemsGridDATA.Few * productAnbarData.TheProduct.DiscountValue;
                        else
                            invoiceItemsGridDATA.DiscountValue = (invoiceItemsGridDATA.SubTotalPrice * invoiceItemsGridDATA.DiscountPercent) / 100;
                    }
                    else
                        invoiceItemsGridDATA.DiscountValue = (invoiceItemsGridDATA.SubTotalPrice * invoiceItemsGridDATA.DiscountPercent) / 100;

                    invoiceItemsGridDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", invoiceItemsGridDATA.DiscountValue));

                    // Tax and duty are charged on the amount after discount. Example: 30,000 minus
                    // 3,000 gives 27,000.
                    invoiceItemsGridDATA.TotalBeforMaliatAvarez = invoiceItemsGridDATA.SubTotalPrice - invoiceItemsGridDATA.DiscountValue;
                    invoiceItemsGridDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceItemsGridDATA.TotalBeforMaliatAvarez));

                    // Both stay zero unless the software-wide SetAvarezMaliatInFori setting is on
                    // and the product includes Maliat and Avarez.
                    decimal tmpMaliat = 0;
                    decimal tmpAvarez = 0;

                    if (SetAvarezMaliatInFori)
                        if (productAnbarData.TheProduct.Include_MaliatAvarez == true)
                        {
                            // Example: Maliat 9 on 27,000 gives 2,430. Avarez is taken as its own
                            // percent of the same base.
                            tmpMaliat = (productAnbarData.TheProduct.Maliat * invoiceItemsGridDATA.TotalBeforMaliatAvarez) / 100;
                            tmpAvarez = (productAnbarData.TheProduct.Avarez * invoiceItemsGridDATA.TotalBeforMaliatAvarez) / 100;
                        }

                    invoiceItemsGridDATA.Maliat = tmpMaliat;
                    invoiceItemsGridDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", invoiceItemsGridDATA.Maliat));

                    invoiceItemsGridDATA.Avarez = tmpAvarez;
                    invoiceItemsGridDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceItemsGridDATA.Avarez));

                    // TotalPrice is the base after discount plus the already rounded Maliat and
                    // Avarez, and it is then rounded again. CalcTotalPrice sums this field.
                    invoiceItemsGridDATA.TotalPrice = invoiceItemsGridDATA.TotalBeforMaliatAvarez + invoiceItemsGridDATA.Maliat + invoiceItemsGridDATA.Avarez;
                    invoiceItemsGridDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceItemsGridDATA.TotalPrice));

                    // A zero price marks the row as a gift with _EshantionText. A priced row that
                    // still carries that text has its description cleared.
                    if (invoiceItemsGridDATA.Price == 0)
                        invoiceItemsGridDATA.Description = _EshantionText;
                    else if (invoiceItemsGridDATA.Description.IndexOf(_EshantionText) >= 0)
                        invoiceItemsGridDATA.Description = ""; 

                    #endregion محاسبات  :  تعداد و قیمت و قیمت کل و مالیات و عوارض و مبلغ میزان تخفیف و مبلغ نهایی 

                    // This stops the new-row block from running for the scan just merged.
                    AddedNewRow = false;

                    // The list index is looked up from the row object, since the grid row order
                    // may differ from the list order.
                    int myListIndex = my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.IndexOf(invoiceItemsGridDATA);
                    my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper[myListIndex] = invoiceItemsGridDATA;

                    // When enabled, the updated row is appended at the end and the old position is
                    // removed, so the row just scanned shows last. Appending first keeps
                    // myListIndex valid for RemoveAt.
                    if (GotoLastRowInSpeedInvoice)
                    {
                        my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.Insert(my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.Count, invoiceItemsGridDATA);
                        my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.RemoveAt(myListIndex);
                    }

                    // The grid is bound to an array copy of the list. It shows later list edits
                    // only after the next rebind like this one.
                    gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.ToArray();

                    // ForceInitialize makes the grid pick up the new source before the method
                    // returns.
                    gridControl1.ForceInitialize();
                    
                    break;
                }
            }
            // A new row is added only when no row matched on warehouse, product and unit.
            if (AddedNewRow)
            {
                #region افزودن ردیف جدید کالا

                InvoiceSKioskItemGrid_DapperDATA newItem = new InvoiceSKioskItemGrid_DapperDATA();  // روش دوم

                // The warehouse for a new row is chosen in this order: the current user's default
                // warehouse, then the software-wide default when ForiHasDefaultAnbar is on, then
                // the warehouse the product was scanned from.
                if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
                {
                    // The shared ForiDefaultAnbarId field is overwritten here, so any other code
                    // reading it sees the value used for this scan.
                    ForiDefaultAnbarId = HomePageForm.CurrentUser_Data.ForiDefaultAnbarId;
                    AnbarDATA anbarDATA = m_AnbarDA.GetByIdByDapper(ForiDefaultAnbarId);
                    // If no warehouse record exists for the configured id, the row falls back to
                    // the scanned warehouse.
                    if (anbarDATA is object)
                    {
                        int ForiDefaultProductAnbar_Id = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(ForiDefaultAnbarId, productAnbarData.ProductId);
                        if (ForiDefaultProductAnbar_Id > 0)
                        {
                            // When the default warehouse differs from the scanned one,
                            // productAnbarData is replaced by that warehouse's record. From here
                            // on, Product_AnbarId and the product fields come from it.
                            if (productAnbarData.AnbarId != ForiDefaultAnbarId)
                                productAnbarData = m_Product_AnbarDA.GetByIdByDapper(ForiDefaultProductAnbar_Id);
                            newItem.AnbarId = ForiDefaultAnbarId;
                        }
                        else
                        {
                            // The product has no record in the default warehouse yet, so one is
                            // created with zero stock, limits and reorder point. It is then read
                            // back so the row gets a real Product_AnbarId.
                            Product_AnbarDATA new_Product_AnbarDATA = new Product_AnbarDATA();
                            new_Product_AnbarDATA.AnbarId = ForiDefaultAnbarId;
                            new_Product_AnbarDATA.ProductId = productAnbarData.ProductId;
                            new_Product_AnbarDATA.Exist = 0;
                            new_Product_AnbarDATA.FirstExist = 0;
                            new_Product_AnbarDATA.Exist2 = 0;
                            new_Product_AnbarDATA.FirstExist2 = 0;
                            new_Product_AnbarDATA.MinValue = 0;
                            new_Product_AnbarDATA.MaxValue = 0;
                            new_Product_AnbarDATA.ReorderPoint = 0;
                            string shamsiDT = m_CommonDA.MiladiToShamsi(DateTime.Now);

                            new_Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDT);
                            // Insert returns the new record id, and that id is used to load the
                            // full record, including TheProduct, which the row fields below read.
                            ForiDefaultProductAnbar_Id = m_Product_AnbarDA.Insert(new_Product_AnbarDATA);
                            productAnbarData = m_Product_AnbarDA.GetByIdByDapper(ForiDefaultProductAnbar_Id);


                            newItem.AnbarId = ForiDefaultAnbarId;
                        }
                    }
                    else
                    {
                        newItem.AnbarId = productAnbarData.AnbarId;
                    }
                }
                else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                {
                    // The software-wide default is used only when its id is above zero. Otherwise
                    // the scanned warehouse is kept.
                    ForiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                    if (ForiDefaultAnbarId > 0)
                    {
                        AnbarDATA anbarDATA = m_AnbarDA.GetByIdByDapper(ForiDefaultAnbarId);
                        if (anbarDATA is object)
                        {
                            // This branch repeats the user-default logic: reuse the product's
                            // existing record in the default warehouse, or create a zero-stock
                            // record there.
                            int ForiDefaultProductAnbar_Id = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(ForiDefaultAnbarId, productAnbarData.ProductId);
                            if (ForiDefaultProductAnbar_Id > 0)
                            {
                                if (productAnbarData.AnbarId != ForiDefaultAnbarId)
                                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(ForiDefaultProductAnbar_Id);
                                newItem.AnbarId = ForiDefaultAnbarId;
                            }
                            else
                            {
                                Product_AnbarDATA new_Product_AnbarDATA = new Product_AnbarDATA();
                                new_Product_AnbarDATA.AnbarId = ForiDefaultAnbarId;
                                new_Product_AnbarDATA.ProductId = productAnbarData.ProductId;
                                new_Product_AnbarDATA.Exist = 0;
                                new_Product_AnbarDATA.FirstExist = 0;
                                new_Product_AnbarDATA.Exist2 = 0;
                                new_Product_AnbarDATA.FirstExist2 = 0;
                                new_Product_AnbarDATA.MinValue = 0;
                                new_Product_AnbarDATA.MaxValue = 0;
                                new_Product_AnbarDATA.ReorderPoint = 0;
                                string shamsiDT = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

                                new_Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDT);
                                ForiDefaultProductAnbar_Id = m_Product_AnbarDA.Insert(new_Product_AnbarDATA);
                                productAnbarData = m_Product_AnbarDA.GetByIdByDapper(ForiDefaultProductAnbar_Id);

                                newItem.AnbarId = ForiDefaultAnbarId;
                            }
                        }
                        else
                        {
                            newItem.AnbarId = productAnbarData.AnbarId;
                        }
                    }
                    else
                    {
                        newItem.AnbarId = productAnbarData.AnbarId;
                    }
                }
                else
                {
                    // With no default configured, the row stays in the warehouse the product was
                    // scanned from.
                    newItem.AnbarId = productAnbarData.AnbarId;
                }


                // A new row belongs to no saved document yet, so GhabzId is zero.
                newItem.GhabzId = 0;
                newItem.Product_AnbarId = productAnbarData.Product_AnbarId;
                newItem.ProductId = productAnbarData.ProductId;
                newItem.ProductCode = productAnbarData.TheProduct.ProductCode;
                newItem.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                newItem.ProductName = productAnbarData.TheProduct.ProductName;
                newItem.BaseUOMId = productAnbarData.TheProduct.UOMId;
                newItem.UOMId = productAnbarData.TheProduct.UOMId;
                newItem.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                // A new row is always in the product's base unit, one item per unit, with quantity
                // one below.
                newItem.FewInUOM = 1;
                newItem.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                newItem.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;


                newItem.Few = 1;
                // The unit price is the product's SalePrice, taken from the record that may have
                // been swapped to the default warehouse above.
                newItem.Price = productAnbarData.TheProduct.SalePrice;
                newItem.FewBox = 1;
                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    newItem.Vazn = newItem.Few * newItem.FewInUOM * productAnbarData.TheProduct.Vazn;
                    newItem.Vazn = Convert.ToDecimal(string.Format("{0:N0}", newItem.Vazn));
                }
                newItem.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                newItem.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                newItem.SubTotalPrice = newItem.Few * newItem.Price;
                newItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", newItem.SubTotalPrice));

                newItem.DiscountPercent = productAnbarData.TheProduct.PercentDiscount;

                decimal tmpDiscountValue = 0;
                // No discount is applied unless the product's PercentDiscount is above zero.
                if (newItem.DiscountPercent > 0)
                    if (newItem.UOMId == newItem.BaseUOMId)
                    {
                        if (productAnbarData.TheProduct.ForceDiscountByValue)
                            tmpDiscountValue = newItem.Few * productAnbarData.TheProduct.DiscountValue;
                        else
                            tmpDiscountValue = (newItem.SubTotalPrice * newItem.DiscountPercent) / 100;
                    }
                    else
                        tmpDiscountValue = (newItem.SubTotalPrice * newItem.DiscountPercent) / 100;

                newItem.DiscountValue = tmpDiscountValue;
                newItem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", newItem.DiscountValue));

                newItem.TotalBeforMaliatAvarez = newItem.SubTotalPrice - newItem.DiscountValue;
                newItem.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", newItem.TotalBeforMaliatAvarez));

                decimal tmpMaliat = 0;
                decimal tmpAvarez = 0;

                // The tax rule is the same as for a merged row: both the software setting and the
                // product flag must be on, or both amounts stay zero.
                if (SetAvarezMaliatInFori)
                    if (productAnbarData.TheProduct.Include_MaliatAvarez == true)
                    {
                        tmpMaliat = (productAnbarData.TheProduct.Maliat * newItem.TotalBeforMaliatAvarez) / 100;
                        tmpAvarez = (productAnbarData.TheProduct.Avarez * newItem.TotalBeforMaliatAvarez) / 100;
                    }

                newItem.Maliat = tmpMaliat;
                newItem.Maliat = Convert.ToDecimal(string.Format("{0:N0}", newItem.Maliat));

                newItem.Avarez = tmpAvarez;
                newItem.Avarez = Convert.ToDecimal(string.Format("{0:N0}", newItem.Avarez));

                newItem.TotalPrice = newItem.TotalBeforMaliatAvarez + newItem.Maliat + newItem.Avarez;
                newItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", newItem.TotalPrice));


                // The description is the gift text when the price is zero. Otherwise it is the
                // product's own description when this machine's CommentProductAtInvoice setting is
                // on, and empty in the remaining case.
                if (newItem.Price == 0)
                    newItem.Description = _EshantionText;
                else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    newItem.Description = productAnbarData.TheProduct.Description;
                else
                    newItem.Description = "";
                newItem.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                newItem.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                newItem.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;

                // New rows always go to the end of the list, whatever GotoLastRowInSpeedInvoice
                // says.
                my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.Add(newItem);

                gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.ToArray();

                gridControl1.ForceInitialize();

                #endregion افزودن ردیف جدید کالا
            }
        }

        /// <summary>
        /// Loads the flags that insertProductIntoGridview and the close and payment code read.
        /// Per-machine values are keyed by the trimmed, lower-cased host name, while
        /// SetAvarezMaliatInFori and EshantionText are software-wide.
        /// </summary>
        private void GetMySetting()
        {
            ForFishPrinting = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
            PrintAfterF11 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAfterF11");
            NoRepeatProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");
            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
            SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            KioskConnectedPosId = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskConnectedPosId");
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // An empty gift label falls back to a built-in text, so zero-price rows are always
            // marked.
            if (_EshantionText == "")
                _EshantionText = "اشانتیون";
        }

        #region واحد و مبلغ و تعداد و کالاها و دسته بندی کالا و گروه بندی کالاها

        /// <summary>
        /// Footer text becomes a label for the summary type followed by the value. Types not
        /// listed, such as Custom, get no label.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem item = e.Info.SummaryItem;
            string shortSum = "";
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    shortSum = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    shortSum = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    shortSum = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    shortSum = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    shortSum = "جمع = ";
                    break;
            }
            // A null summary value becomes an empty string so that ToString below cannot fail. The
            // footer then shows only the label.
            if (e.Info.Value == null)
                e.Info.Value = "";
            string myStr = e.Info.Value.ToString();
            string myStrFixed = myStr;
            // Only decimal columns go through FixedMyNumber. Other types show the value's plain
            // ToString.
            if (e.Column.ColumnType == typeof(decimal))
            {
                myStrFixed = m_CommonDA.FixedMyNumber(myStr);
            }
            string txtvalue = string.Format("{0} {1}", shortSum, myStrFixed);
            e.Info.DisplayText = txtvalue;
        }

        #endregion واحد و مبلغ و تعداد و کالاها و دسته بندی کالا و گروه بندی کالاها

        #region //ریست گرید ویو

        /// <summary>
        /// The font dialog opens on Tahoma 8.25. The chosen font is applied to normal,
        /// focused-cell, selected and focused rows so that every row state matches.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            Font sfont = new Font("Tahoma", 8.25F, FontStyle.Regular);

            fontDialog1.Font = sfont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedRow.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// After a Yes, the saved layout file is deleted and the form closes with _RestoreFormClick
        /// set. Because of that flag, FormClosing skips its prompts and FormClosed does not write
        /// the layout back, so the next open starts from the designed layout.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\n" +
                                     "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    // If the file cannot be deleted, the form stays open and the flag is not set.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        #endregion //ریست گرید ویو

        /// <summary>
        /// Closing needs a Yes on a confirmation box. When KioskExitPasswordRequset is on, the
        /// typed password must also match the stored one. Any other outcome sets e.Cancel and keeps
        /// the form open.
        /// </summary>
        private void InvoiceSKioskForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A layout restore or a forced close skips every prompt.
            if (_RestoreFormClick == true || _ForceClose || myLockForm.forceclose)
                return;

            if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The password prompt is shown only after the user has already confirmed the
                // close.
                if (m_SoftwareSettingDA.GetBoolByName("KioskExitPasswordRequset"))
                {
                    KioskExitPasswordForm kioskExitPasswordForm = new KioskExitPasswordForm();
                    if (kioskExitPasswordForm.ShowDialog() == DialogResult.OK)
                    {
                        string KioskExitPassword = m_SoftwareSettingDA.GetStringByName("KioskExitPassword");
                        // An empty stored password is replaced by the built-in default and saved,
                        // so later checks read a value from the settings.
                        if (KioskExitPassword == "")
                        {
                            KioskExitPassword = "<DEFAULT_KIOSK_EXIT_PASSWORD>"; // کد رمز پیش فرض
                            m_SoftwareSettingDA.UpdateString("KioskExitPassword", KioskExitPassword);
                        }
                        // The stored setting is decrypted and compared with the text typed in
                        // KioskExitPasswordForm. Only an exact match lets the form close.
                        if (EncryptionDA.Decrypt(KioskExitPassword, "ENCRYPTION_KEY_PLACEHOLDER") == kioskExitPasswordForm._KioskExitPassword)
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کلمه عبور صحیح نمی باشد");
                            e.Cancel = true;
                        }
                        return;
                    }
                    else
                    {
                        // Cancelling the password dialog keeps the form open.
                        e.Cancel = true;
                        return;
                    }
                }

                // This line is reached only when no password is required.
                e.Cancel = false;
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Runs after every close. It stops media playback, then, unless a layout restore caused
        /// the close, saves the grid layout and releases the card terminal connections.
        /// </summary>
        private void InvoiceSKioskForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            timer_PlayMedia.Enabled = false;

            // A restore close returns here, so the deleted layout file is not recreated. The
            // terminal steps below are skipped as well.
            if (_RestoreFormClick == true)
                return;

            try
            {
                // Errors while saving the layout are shown but do not stop the terminal cleanup
                // below.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            try
            {
                // Each terminal object is released only if it was created. A pending Pasargad
                // transaction is cancelled before its connection closes.
                if (PasargadPos != null)
                {
                    PasargadPos.cancelTrans();
                    PasargadPos.Close();
                }
                if (_IranKishPos_Serial != null)
                    _IranKishPos_Serial.Dispose();
                if (_IranKishPos_TCP != null)
                    _IranKishPos_TCP.Dispose();
                ParsianTimer.Enabled = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The splitter position is stored per machine on every change, so the kiosk reopens with
        /// the same split.
        /// </summary>
        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceSKioskForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }

        /// <summary>
        /// Stored per machine under its own key, independently of the product menu splitter.
        /// </summary>
        private void splitContainerControl_InvoiceSKioskUnderSarbarg_SplitterPositionChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceSKioskUnderSarbarg_productMenu_SplitterPosition", splitContainerControl_InvoiceSKioskUnderSarbarg.SplitterPosition);
        }

        /// <summary>
        /// A zero payable amount does nothing. Otherwise media playback pauses, the button switches
        /// to its waiting state, scans are blocked through SendingToPOS, and SendToPos starts the
        /// payment.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) == 0)
                return;
            timer_PlayMedia.Enabled = false;
            PullCart_Visible();
            // The flag must be set before SendToPos so that scans arriving during the card swipe
            // are ignored.
            SendingToPOS = true;
            SendToPos();
            timer_PlayMedia.Enabled = true;
        }

        /// <summary>
        /// Handles the Saman Kish terminal reply, which may arrive off the UI thread. A null result
        /// is ignored. Response code "00" resets the button, shows a success alert and saves the
        /// invoice. Any other code resets the button and shows the terminal's description.
        /// </summary>
        private void _PcPosFactory_SamanKish_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            if (posResult == null)
                return;

            if (posResult.ResponseCode == "00")
            {
                PullCart_UnVisible();
                try
                {
                    // The alert control belongs to the UI thread, so from another thread the call
                    // is marshalled through Invoke.
                    if (InvokeRequired)
                        Invoke((MethodInvoker)(() =>
                        {
                            AlertInfo alert = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                            alertControl_Message.Show(this, alert);
                        }));
                    else
                    {
                        AlertInfo alert = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                        alertControl_Message.Show(this, alert);
                    }

                    // The invoice is saved only after a successful payment.
                    ZakhirehForiClick();

                }
                catch (Exception)
                {
                    // If showing the alert throws, the invoice is still saved, so a paid sale is
                    // not lost to a display error.
                    ZakhirehForiClick();
                }
            }
            else
            {
                // On failure the button is re-enabled and SendingToPOS is cleared, so the cashier
                // can retry or keep scanning.
                PullCart_UnVisible();
                if (InvokeRequired)
                    Invoke((MethodInvoker)(() =>
                    {
                        AlertInfo alert = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                        alertControl_Message.Show(this, alert);
                    }));
                else
                {
                    AlertInfo alert = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                    alertControl_Message.Show(this, alert);
                }
            }
        }

        /// <summary>
        /// Puts the pay button back to its normal text and colours, enables it, and clears
        /// SendingToPOS. The button's Invoke is used when a terminal callback runs on another
        /// thread.
        /// </summary>
        private void PullCart_UnVisible()
        {
            if (simpleButton_Taeed.InvokeRequired)
            {
                simpleButton_Taeed.Invoke((MethodInvoker)(() =>
                {
                    simpleButton_Taeed.Text = "تایید و پرداخت";
                    simpleButton_Taeed.Appearance.BackColor = Color.MidnightBlue;
                    simpleButton_Taeed.Appearance.ForeColor = Color.White;
                    simpleButton_Taeed.Enabled = true;
                    // Clearing the flag here ends the scan block started in
                    // simpleButton_Taeed_Click.
                    SendingToPOS = false;
                    simpleButton_Taeed.Update();
                }));
            }
            else
            {
                simpleButton_Taeed.Text = "تایید و پرداخت";
                simpleButton_Taeed.Appearance.BackColor = Color.MidnightBlue;
                simpleButton_Taeed.Appearance.ForeColor = Color.White;
                simpleButton_Taeed.Enabled = true;
                SendingToPOS = false;
                simpleButton_Taeed.Update();
            }
        }

        /// <summary>
        /// Shows the waiting text in yellow and disables the button so the payment cannot be
        /// started twice. It marshals to the UI thread like PullCart_UnVisible.
        /// </summary>
        private void PullCart_Visible()
        {
            if (simpleButton_Taeed.InvokeRequired)
            {
                simpleButton_Taeed.Invoke((MethodInvoker)(() =>
                {
                    simpleButton_Taeed.Text = "لطفا کارت بکشید ... ";
                    simpleButton_Taeed.Appearance.BackColor = Color.Yellow;
                    simpleButton_Taeed.Appearance.ForeColor = Color.Black;
                    simpleButton_Taeed.Enabled = false;
                    simpleButton_Taeed.Update();
                }));
            }
            else
            {
                simpleButton_Taeed.Text = "لطفا کارت بکشید ... ";
                simpleButton_Taeed.Appearance.BackColor = Color.Yellow;
                simpleButton_Taeed.Appearance.ForeColor = Color.Black;
                simpleButton_Taeed.Enabled = false;
                simpleButton_Taeed.Update();
            }
        }

        /// <summary>
        /// Sums TotalPrice over the rows the grid is bound to, rounds the sum to whole units and
        /// shows it as the payable amount. Example: rows of 32,430 and 5,000 give 37,430.
        /// </summary>
        private void CalcTotalPrice()
        {
            decimal totalPrice = (from item in gridControl1.DataSource as IEnumerable<InvoiceSKioskItemGrid_DapperDATA>
                                  select item)
                                    .ToList()
                                    .Sum(item => item.TotalPrice);
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(string.Format("{0:N0}", totalPrice));
            // Media playback is switched back on whenever the total is recalculated.
            timer_PlayMedia.Enabled = true;
        }

        /// <summary>
        /// Row indicators show one-based row numbers, so handle 0 displays 1.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            // Negative handles and non-indicator cells are left unchanged.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Decimal cells are shown through FixedMyNumber, and DateTime.MinValue dates are shown as
        /// blank.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // int.MinValue means the call is not for a real data row, so nothing is changed.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    {
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                }
                if (e.Column.ColumnType == typeof(DateTime))
                {
                    // An empty value is skipped before conversion so that Convert.ToDateTime does
                    // not receive blank text.
                    if (Convert.ToString(e.Value) != "")
                        if (Convert.ToDateTime(e.Value) == DateTime.MinValue)
                            e.DisplayText = "";
                }
            }
        }

        #region رابط بانکی

        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            if (TransactionMediaInitialization(ComPort, PosIP))
                return false;
            _PcPosFactory_SamanKish.Initialization(ResponseLanguage.Persian, 0, AsyncType.IoCompletionPort);
            return false;
        }

        /// <summary>
        /// Points the Saman Kish factory at the COM port for serial media or at the IP address for
        /// network media, then initializes it with Persian responses and IoCompletionPort async
        /// handling. It returns false.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            if (_mediaType_SamanKish == MediaType.Serial)
                _PcPosFactory_SamanKish.SetCom(ComPort);

            if (_mediaType_SamanKish == MediaType.Network)
                _PcPosFactory_SamanKish.SetLan(PosIP);

            _PcPosFactory_SamanKish.Initialization(ResponseLanguage.Persian, 0, AsyncType.IoCompletionPort);
            return false;
        }

        /// <summary>
        /// Handles one Sadad terminal result. It resets the pay button, shows a message chosen from
        /// the reply, and then unsubscribes itself.
        /// </summary>
        private void Sedad_PcPosSaleResult(object sender, PcPosDll.PosResult e)
        {
            PullCart_UnVisible();
            // Trailing NUL characters are trimmed from the optional field. Non-empty text is shown
            // as it is instead of a message based on the response code.
            string tmp = e.OptionalField.Trim('\0');
            if (tmp == "")
            {
                switch (e.ResponseCode.Trim('\0'))
                {
                    case "00":
                        XtraMessageBox.Show(e.PcPosStatus);
                        break;

                    // Response code "55" shows a wrong-card-PIN error. "00" and every other code
                    // show the terminal's PcPosStatus text.
                    case "55":
                        XtraMessageBox.Show(this, "رمز کارت اشتباه است", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;

                    default:
                        XtraMessageBox.Show(e.PcPosStatus);
                        break;
                }
            }
            else
                XtraMessageBox.Show(tmp);
            // Removing the handler after each result means a later payment must subscribe again,
            // and one result never triggers this method twice.
            SadaadPcPos.OnPcPosResult -= Sedad_PcPosSaleResult;
        }

        #endregion رابط بانکی
    }
}
