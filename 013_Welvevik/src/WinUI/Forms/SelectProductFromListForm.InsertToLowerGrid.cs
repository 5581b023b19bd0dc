#region Using
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
#endregion
namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds an InvoiceFItemGrid_DapperDATA for the focused top-grid row and adds it to
        /// invoiceFItemGridList. Its unit price is chosen through user and software settings, an
        /// optional price-choice dialog and the customer of myInvoiceF. It returns without adding
        /// anything when no data row is focused, when the product is inactive, or when the pair is
        /// already shown and duplicates are not allowed.
        /// </summary>
        private void InsertToDownGridF()
        {
            int myfocusedRowHandle = gridView_Top.FocusedRowHandle;

            // The handle must be neither of the two special values tested here, and IsDataRow must
            // accept it. Otherwise the whole method is skipped, so a focus on a non-data row adds
            // nothing.
            if ((myfocusedRowHandle != Int32.MinValue) && (myfocusedRowHandle != -2147483646) && gridView_Top.IsDataRow(myfocusedRowHandle))
            {
                // AnbarId and ProductId are read by column field name. Together they pick the
                // stock record, and they are also the key for the duplicate scan at the end.
                int AnbarId = Convert.ToInt32(gridView_Top.GetRowCellValue(myfocusedRowHandle, "AnbarId"));
                int ProductId = Convert.ToInt32(gridView_Top.GetRowCellValue(myfocusedRowHandle, "ProductId"));
                // The lines below read TheProduct, its theProductSubGroup, TheProductMainGroup and
                // theUOM with no null checks. The record returned here must therefore arrive with
                // that whole graph filled in.
                Product_AnbarDATA _productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                // An inactive product stops the insert before any setting lookups or dialogs. A
                // warning box naming the product is shown.
                if (!_productAnbarData.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + _productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // BaseUOMId and UOMId both start as the product's own UOMId and FewInUOM is 1, so
                // the new row begins in the base unit.
                InvoiceFItemGrid_DapperDATA invoiceFItemGridDATA = new InvoiceFItemGrid_DapperDATA();
                invoiceFItemGridDATA.Product_AnbarId = _productAnbarData.Product_AnbarId;
                invoiceFItemGridDATA.AnbarId = AnbarId;
                invoiceFItemGridDATA.ProductId = ProductId;
                invoiceFItemGridDATA.BaseUOMId = _productAnbarData.TheProduct.UOMId;
                invoiceFItemGridDATA.UOMId = _productAnbarData.TheProduct.UOMId;
                invoiceFItemGridDATA.ProductMainGroupName = _productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoiceFItemGridDATA.ProductSubGroupName = _productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                invoiceFItemGridDATA.ProductCode = _productAnbarData.TheProduct.ProductCode;
                invoiceFItemGridDATA.ProductFanniCode = _productAnbarData.TheProduct.ProductFanniCode;
                invoiceFItemGridDATA.ProductName = _productAnbarData.TheProduct.ProductName;

                // The quantity defaults to the stock on hand (Exist), unless Model equals this
                // marker string, in which case it is 1. For example, Exist 12 gives Few 12, and
                // later a SubTotalPrice of 12 × Price.
                if (_productAnbarData.TheProduct.Model != @"#*Not_Article*#")
                {
                    invoiceFItemGridDATA.Few = _productAnbarData.Exist;
                }
                else
                {
                    invoiceFItemGridDATA.Few = 1;
                }

                invoiceFItemGridDATA.FewInUOM = 1;
                invoiceFItemGridDATA.BaseUOMName = _productAnbarData.TheProduct.theUOM.UOMName;
                decimal myPrice;

                // PhiTypeInKharid chooses the seed price: 1 purchase, 2 average purchase, 3 sale.
                // Any other value matches no case, so Price is not assigned here.
                int phiTypeinKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");

                switch (phiTypeinKharid)
                {
                    case 1:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.PurchasePrice;
                        break;

                    case 2:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.AvePurchasePrice;
                        break;

                    case 3:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.SalePrice;
                        break;
                }
                // myPrice starts at 0, so the item is priced 0 if no branch below assigns it.
                // isNewPrice records whether the user picked a price in the dialog.
                myPrice = 0;
                bool isNewPrice = false;

                // OtherSalePrice, AlarmForOtherPrice and BeepForOtherPrice are per-user settings
                // keyed by CurrentUser_Data.UserId. LastPriceForForosh is a software-wide setting.
                bool otherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
                bool alarmForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice");
                bool beepForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice");
                bool findLastPriceForForosh = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");
                findLastPriceForForosh = false;

                // The dialog opens only when OtherSalePrice and AlarmForOtherPrice are both on and
                // the product has at least one sell-type price. GetproductOtherPrice always puts
                // the normal price first, so a count above 1 means extra prices exist. Because &&
                // short-circuits, the price list is only queried when both switches are on.
                if (otherPrice && alarmForOtherPrice && GetproductOtherPrice(_productAnbarData, invoiceFItemGridDATA.FewInUOM).Count > 1)
                {
                    if (beepForOtherPrice)
                    {
                        // A failure to play urgent.wav from the startup folder, such as a missing
                        // file, is swallowed so that the price dialog still opens.
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception) { }
                    }
                    // The dialog receives the same FewInUOM of 1. Only an OK result takes its
                    // myPrice and skips the customer-based rules below; a cancel falls through to
                    // them.
                    AlarmForOtherPriceForm alarmForOtherPriceForm = new AlarmForOtherPriceForm(_productAnbarData, invoiceFItemGridDATA.FewInUOM);
                    if (alarmForOtherPriceForm.ShowDialog() == DialogResult.OK)
                    {
                        myPrice = alarmForOtherPriceForm.myPrice;
                        isNewPrice = true;
                    }
                }

                if (!isNewPrice)
                {
                    if (!findLastPriceForForosh)
                    {
                        // When the customer's SellTypeId is anything but 1, the item is priced
                        // from that sell type's Pro_SellType row for this product.
                        if (myInvoiceF.theCustomer.SellTypeId != 1)
                        {
                            // The lookup pairs this product with the customer's sell type. A
                            // missing row is handled in the else branch below.
                            Pro_SellTypeDATA pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(_productAnbarData.TheProduct.ProductId, myInvoiceF.theCustomer.SellTypeId);
                            if (pro_SellTypeDATA != null)
                            {
                                myPrice = pro_SellTypeDATA.Price;
                                // A row whose Price is 0 is still used, so the item goes in at
                                // price 0, and the user is told.
                                if (myPrice == 0)
                                {
                                    XtraMessageBox.Show(this, @"کاربر گرامی :

به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است 
با قیمت صفر ثبت می شود");
                                }
                            }
                            else
                            {
                                // With no Pro_SellType row the price is forced to 0 and the same
                                // notice is shown.
                                myPrice = 0;
                                XtraMessageBox.Show(this, @"کاربر گرامی :

به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است 
با قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        if (_productAnbarData.TheProduct.IsSaleWithDiscount && _productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                        {
                            // For SellTypeId 1 the rules run in this order. First comes the
                            // discounted sale price, when the product sells with discount and that
                            // price is positive. Next comes PurchasePrice, when the customer has
                            // PriceByLastKharid. Otherwise SalePrice is used. For example,
                            // IsSaleWithDiscount with a SalePriceWithDiscount of 0 falls through
                            // to the next rule.
                            myPrice = _productAnbarData.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        if (myInvoiceF.theCustomer.PriceByLastKharid)
                        {
                            myPrice = _productAnbarData.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            myPrice = _productAnbarData.TheProduct.SalePrice;
                        }
                    }
                    else
                    {
                        if (_productAnbarData.TheProduct.IsSaleWithDiscount && _productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                        {
                            myPrice = _productAnbarData.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        if (myInvoiceF.theCustomer.PriceByLastKharid)
                        {
                            myPrice = _productAnbarData.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            myPrice = _productAnbarData.TheProduct.LastSalePrice;
                        }
                    }
                }

                // The chosen price becomes Price, while JozPrice always keeps the product's
                // SalePrice. The row therefore carries both the charged price and the list sale
                // price.
                invoiceFItemGridDATA.Price = myPrice;
                invoiceFItemGridDATA.JozPrice = _productAnbarData.TheProduct.SalePrice;

                // Totals start with no discount and no tax. For example, Few 3 and Price 2,000
                // give a SubTotalPrice of 6,000. With discounts, Maliat and Avarez all at 0,
                // TotalBeforMaliatAvarez and TotalPrice are also 6,000.
                invoiceFItemGridDATA.SubTotalPrice = invoiceFItemGridDATA.Few * invoiceFItemGridDATA.Price;

                invoiceFItemGridDATA.DiscountPercent = 0;
                invoiceFItemGridDATA.DiscountValue = 0;

                invoiceFItemGridDATA.TotalBeforMaliatAvarez = invoiceFItemGridDATA.SubTotalPrice;
                // The chained assignment sets Avarez to 0 and then gives Maliat the same 0.
                invoiceFItemGridDATA.Maliat = invoiceFItemGridDATA.Avarez = 0;
                invoiceFItemGridDATA.TotalPrice = invoiceFItemGridDATA.SubTotalPrice;

                // CommentProductAtInvoice is read per machine, keyed by the host name trimmed and
                // lower-cased. The same user can get the product description on one PC and an
                // empty Description on another.
                bool commentProductAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice");

                if (commentProductAtInvoice)
                {
                    invoiceFItemGridDATA.Description = _productAnbarData.TheProduct.Description;
                }
                else
                {
                    invoiceFItemGridDATA.Description = "";
                }

                // The remaining fields get fixed starting values. ProductArea copies Few, and the
                // order links ProductOrderId, ProductOrderItemId and OrderNumber are zeroed.
                invoiceFItemGridDATA.VasetehId = 0;
                invoiceFItemGridDATA.SahmVaseteh = 0;
                invoiceFItemGridDATA.Porsant = 0;
                invoiceFItemGridDATA.Arz = 1;
                invoiceFItemGridDATA.Tool = 1;
                invoiceFItemGridDATA.ProductArea = invoiceFItemGridDATA.Few;
                invoiceFItemGridDATA.MohlatTasviyeh = 0;
                // PurchasePrice and AvePurchasePrice are copied from the product whichever price
                // was charged.
                invoiceFItemGridDATA.PurchasePrice = _productAnbarData.TheProduct.PurchasePrice;
                invoiceFItemGridDATA.AvePurchasePrice = _productAnbarData.TheProduct.AvePurchasePrice;
                invoiceFItemGridDATA.ProductSerial = "";
                invoiceFItemGridDATA.ProductOrderId = 0;
                invoiceFItemGridDATA.ProductOrderItemId = 0;
                invoiceFItemGridDATA.OrderNumber = 0;

                invoiceFItemGridDATA.Mazad = 0;
                invoiceFItemGridDATA.Kasri = 0;
                invoiceFItemGridDATA.MandehOfMazadKasri = 0;


                // When header button 1 of splitContainerControl1 is checked, the row is added
                // without the duplicate scan. The same AnbarId and ProductId can then appear
                // several times.
                if (splitContainerControl1.CustomHeaderButtons[1].Properties.Checked)
                {
                    invoiceFItemGridList.Add(invoiceFItemGridDATA);
                    // The grid is rebound on every add to a new array made from the list, so the
                    // added row appears in gridControl_Down.
                    gridControl_Down.DataSource = invoiceFItemGridList.ToArray();

                    return;
                }
                else
                {
                    // The data rows of gridView_Down are scanned for the same AnbarId and
                    // ProductId pair. A match makes the method return silently, and the row built
                    // above is discarded.
                    bool myfind = false;
                    for (int i = 0; i < gridView_Down.DataRowCount; i++)
                    {
                        if ((AnbarId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")))
                            && (ProductId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))))
                        {
                            myfind = true;
                            break;
                        }
                    }

                    // Only an unmatched pair reaches the list and the rebind. Both paths end the
                    // method.
                    if (!myfind)
                    {
                        invoiceFItemGridList.Add(invoiceFItemGridDATA);
                        gridControl_Down.DataSource = invoiceFItemGridList.ToArray();
                        return;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the product's sell-type prices from m_Pro_SellTypeDA with an extra first entry,
        /// Pro_SellTypeId 0, holding SalePrice × FewInUOM.
        /// </summary>
        private List<InvoicePriceColumnDTO> GetproductOtherPrice(Product_AnbarDATA _productAnbarData, decimal _FewInUOM)
        {
            InvoicePriceColumnDTO _pricelist = new InvoicePriceColumnDTO();
            _pricelist.Pro_SellTypeId = 0;
            _pricelist.SellTypeName = "قیمت معمولی";
            // The product is rounded to a whole number by formatting it with "N0" and parsing the
            // text back under the current culture. For example, SalePrice 1,234.6 and FewInUOM 1
            // format to "1,235" and parse to 1235.
            var myTitle = _productAnbarData.TheProduct.SalePrice * _FewInUOM;
            _pricelist.Price = Convert.ToDecimal(string.Format("{0:N0}", myTitle));

            // Inserting at index 0 puts the normal price ahead of every sell-type price. The
            // returned list thus holds at least that entry, and its Count exceeds 1 only when a
            // sell-type price exists.
            List<InvoicePriceColumnDTO> pricelist = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(_productAnbarData.ProductId);
            pricelist.Insert(0, _pricelist);

            return pricelist;
        }

        /// <summary>
        /// Works like InsertToDownGridF for the checks, lookup, quantity and totals, but builds an
        /// InvoiceRItemGrid_DapperDATA for invoiceRItemGridList. It has no price dialog and no
        /// customer rules, so Price comes only from the PhiTypeInKharid setting.
        /// </summary>
        private void InsertToDownGridR()
        {
            int myfocusedRowHandle = gridView_Top.FocusedRowHandle;

            // The same focus guard as the other variants: two special handle values and any
            // non-data row add nothing.
            if ((myfocusedRowHandle != Int32.MinValue) && (myfocusedRowHandle != -2147483646) && gridView_Top.IsDataRow(myfocusedRowHandle))
            {
                int AnbarId = Convert.ToInt32(gridView_Top.GetRowCellValue(myfocusedRowHandle, "AnbarId"));
                int ProductId = Convert.ToInt32(gridView_Top.GetRowCellValue(myfocusedRowHandle, "ProductId"));
                Product_AnbarDATA _productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                // Inactive products are refused with the same warning as in InsertToDownGridF.
                if (!_productAnbarData.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + _productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                InvoiceRItemGrid_DapperDATA invoiceFItemGridDATA = new InvoiceRItemGrid_DapperDATA();
                invoiceFItemGridDATA.Product_AnbarId = _productAnbarData.Product_AnbarId;
                invoiceFItemGridDATA.AnbarId = AnbarId;
                invoiceFItemGridDATA.ProductId = ProductId;
                invoiceFItemGridDATA.BaseUOMId = _productAnbarData.TheProduct.UOMId;
                invoiceFItemGridDATA.UOMId = _productAnbarData.TheProduct.UOMId;
                invoiceFItemGridDATA.ProductMainGroupName = _productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoiceFItemGridDATA.ProductSubGroupName = _productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                invoiceFItemGridDATA.ProductCode = _productAnbarData.TheProduct.ProductCode;
                invoiceFItemGridDATA.ProductFanniCode = _productAnbarData.TheProduct.ProductFanniCode;
                invoiceFItemGridDATA.ProductName = _productAnbarData.TheProduct.ProductName;

                // The quantity is either the stock on hand or, for the marker Model, 1.
                if (_productAnbarData.TheProduct.Model != @"#*Not_Article*#")
                {
                    invoiceFItemGridDATA.Few = _productAnbarData.Exist;
                }
                else
                {
                    invoiceFItemGridDATA.Few = 1;
                }

                invoiceFItemGridDATA.FewInUOM = 1;
                invoiceFItemGridDATA.BaseUOMName = _productAnbarData.TheProduct.theUOM.UOMName;

                // If PhiTypeInKharid is not 1, 2 or 3, no case assigns Price, and SubTotalPrice
                // below is computed from whatever Price the new object already holds.
                int phiTypeinKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                switch (phiTypeinKharid)
                {
                    case 1:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.PurchasePrice;
                        break;

                    case 2:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.AvePurchasePrice;
                        break;

                    case 3:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.SalePrice;
                        break;
                }
                // JozPrice keeps the sale price beside whichever price the setting chose.
                invoiceFItemGridDATA.JozPrice = _productAnbarData.TheProduct.SalePrice;

                // For example, Few 5 with setting 1 and a PurchasePrice of 800 gives a
                // SubTotalPrice, TotalBeforMaliatAvarez and TotalPrice of 4,000.
                invoiceFItemGridDATA.SubTotalPrice = invoiceFItemGridDATA.Few * invoiceFItemGridDATA.Price;

                invoiceFItemGridDATA.DiscountPercent = 0;
                invoiceFItemGridDATA.DiscountValue = 0;

                invoiceFItemGridDATA.TotalBeforMaliatAvarez = invoiceFItemGridDATA.SubTotalPrice;
                invoiceFItemGridDATA.Maliat = invoiceFItemGridDATA.Avarez = 0;
                invoiceFItemGridDATA.TotalPrice = invoiceFItemGridDATA.SubTotalPrice;

                // The description uses the same per-machine switch as InsertToDownGridF.
                bool commentProductAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice");

                if (commentProductAtInvoice)
                {
                    invoiceFItemGridDATA.Description = _productAnbarData.TheProduct.Description;
                }
                else
                {
                    invoiceFItemGridDATA.Description = "";
                }

                invoiceFItemGridDATA.PurchasePrice = _productAnbarData.TheProduct.PurchasePrice;
                invoiceFItemGridDATA.AvePurchasePrice = _productAnbarData.TheProduct.AvePurchasePrice;

                // Duplicate handling matches InsertToDownGridF, but the row goes into
                // invoiceRItemGridList and the grid is rebound to that list.
                if (splitContainerControl1.CustomHeaderButtons[1].Properties.Checked)
                {
                    invoiceRItemGridList.Add(invoiceFItemGridDATA);
                    gridControl_Down.DataSource = invoiceRItemGridList.ToArray();

                    return;
                }
                else
                {
                    // The scan compares the focused top row's AnbarId and ProductId with every
                    // data row of gridView_Down.
                    bool myfind = false;
                    for (int i = 0; i < gridView_Down.DataRowCount; i++)
                    {
                        if ((AnbarId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")))
                            && (ProductId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))))
                        {
                            myfind = true;
                            break;
                        }
                    }

                    if (!myfind)
                    {
                        invoiceRItemGridList.Add(invoiceFItemGridDATA);
                        gridControl_Down.DataSource = invoiceRItemGridList.ToArray();
                        return;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Variant for InvoicePItemGrid_DapperDATA and invoicePItemGridList. It has the same
        /// guards, quantity, setting-based Price and zero discount and tax as InsertToDownGridR. It
        /// sets no JozPrice, no purchase-price copies and none of the extra default fields.
        /// </summary>
        private void InsertToDownGridP()
        {
            int myfocusedRowHandle = gridView_Top.FocusedRowHandle;

            if ((myfocusedRowHandle != Int32.MinValue) && (myfocusedRowHandle != -2147483646) && gridView_Top.IsDataRow(myfocusedRowHandle))
            {
                int AnbarId = Convert.ToInt32(gridView_Top.GetRowCellValue(myfocusedRowHandle, "AnbarId"));
                int ProductId = Convert.ToInt32(gridView_Top.GetRowCellValue(myfocusedRowHandle, "ProductId"));
                Product_AnbarDATA _productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                // Inactive products are refused before any item is created.
                if (!_productAnbarData.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + _productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                InvoicePItemGrid_DapperDATA invoiceFItemGridDATA = new InvoicePItemGrid_DapperDATA();
                invoiceFItemGridDATA.Product_AnbarId = _productAnbarData.Product_AnbarId;
                invoiceFItemGridDATA.AnbarId = AnbarId;
                invoiceFItemGridDATA.ProductId = ProductId;
                invoiceFItemGridDATA.BaseUOMId = _productAnbarData.TheProduct.UOMId;
                invoiceFItemGridDATA.UOMId = _productAnbarData.TheProduct.UOMId;
                invoiceFItemGridDATA.ProductMainGroupName = _productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoiceFItemGridDATA.ProductSubGroupName = _productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                invoiceFItemGridDATA.ProductCode = _productAnbarData.TheProduct.ProductCode;
                invoiceFItemGridDATA.ProductFanniCode = _productAnbarData.TheProduct.ProductFanniCode;
                invoiceFItemGridDATA.ProductName = _productAnbarData.TheProduct.ProductName;

                // Quantity is chosen by the same Exist-or-1 rule as the other product-based
                // variants.
                if (_productAnbarData.TheProduct.Model != @"#*Not_Article*#")
                {
                    invoiceFItemGridDATA.Few = _productAnbarData.Exist;
                }
                else
                {
                    invoiceFItemGridDATA.Few = 1;
                }
                invoiceFItemGridDATA.FewInUOM = 1;
                invoiceFItemGridDATA.BaseUOMName = _productAnbarData.TheProduct.theUOM.UOMName;

                // Price again depends only on PhiTypeInKharid; values other than 1, 2 or 3 leave
                // it unassigned here.
                int phiTypeinKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                switch (phiTypeinKharid)
                {
                    case 1:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.PurchasePrice;
                        break;

                    case 2:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.AvePurchasePrice;
                        break;

                    case 3:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.SalePrice;
                        break;
                }

                // SubTotalPrice uses the Few chosen above, so a marker-Model product contributes
                // exactly one Price.
                invoiceFItemGridDATA.SubTotalPrice = invoiceFItemGridDATA.Few * invoiceFItemGridDATA.Price;

                invoiceFItemGridDATA.DiscountPercent = 0;
                invoiceFItemGridDATA.DiscountValue = 0;

                invoiceFItemGridDATA.TotalBeforMaliatAvarez = invoiceFItemGridDATA.SubTotalPrice;
                invoiceFItemGridDATA.Maliat = invoiceFItemGridDATA.Avarez = 0;
                invoiceFItemGridDATA.TotalPrice = invoiceFItemGridDATA.SubTotalPrice;

                // The description is copied only when this machine's CommentProductAtInvoice
                // setting is on.
                bool commentProductAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice");

                if (commentProductAtInvoice)
                {
                    invoiceFItemGridDATA.Description = _productAnbarData.TheProduct.Description;
                }
                else
                {
                    invoiceFItemGridDATA.Description = "";
                }

                // Header button 1 decides whether a duplicate AnbarId and ProductId pair may be
                // added to invoicePItemGridList.
                if (splitContainerControl1.CustomHeaderButtons[1].Properties.Checked)
                {
                    invoicePItemGridList.Add(invoiceFItemGridDATA);
                    gridControl_Down.DataSource = invoicePItemGridList.ToArray();

                    return;
                }
                else
                {
                    // An existing pair in the lower grid leaves invoicePItemGridList unchanged.
                    bool myfind = false;
                    for (int i = 0; i < gridView_Down.DataRowCount; i++)
                    {
                        if ((AnbarId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")))
                            && (ProductId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))))
                        {
                            myfind = true;
                            break;
                        }
                    }

                    if (!myfind)
                    {
                        invoicePItemGridList.Add(invoiceFItemGridDATA);
                        gridControl_Down.DataSource = invoicePItemGridList.ToArray();
                        return;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Variant that fills an InvoiceKItemGrid_DapperDATA for invoiceKItemGridList. It prices
        /// the row the way InsertToDownGridR does, sets the same fixed defaults as
        /// InsertToDownGridF, and adds two price fields of its own.
        /// </summary>
        private void InsertToDownGridK()
        {
            int myfocusedRowHandle = gridView_Top.FocusedRowHandle;

            if ((myfocusedRowHandle != Int32.MinValue) && (myfocusedRowHandle != -2147483646) && gridView_Top.IsDataRow(myfocusedRowHandle))
            {
                int AnbarId = Convert.ToInt32(gridView_Top.GetRowCellValue(myfocusedRowHandle, "AnbarId"));
                int ProductId = Convert.ToInt32(gridView_Top.GetRowCellValue(myfocusedRowHandle, "ProductId"));
                Product_AnbarDATA _productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                // Inactive products end the method with a warning.
                if (!_productAnbarData.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + _productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                InvoiceKItemGrid_DapperDATA invoiceFItemGridDATA = new InvoiceKItemGrid_DapperDATA();
                invoiceFItemGridDATA.Product_AnbarId = _productAnbarData.Product_AnbarId;
                invoiceFItemGridDATA.AnbarId = AnbarId;
                invoiceFItemGridDATA.ProductId = ProductId;
                invoiceFItemGridDATA.BaseUOMId = _productAnbarData.TheProduct.UOMId;
                invoiceFItemGridDATA.UOMId = _productAnbarData.TheProduct.UOMId;
                invoiceFItemGridDATA.ProductMainGroupName = _productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoiceFItemGridDATA.ProductSubGroupName = _productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                invoiceFItemGridDATA.ProductCode = _productAnbarData.TheProduct.ProductCode;
                invoiceFItemGridDATA.ProductFanniCode = _productAnbarData.TheProduct.ProductFanniCode;
                invoiceFItemGridDATA.ProductName = _productAnbarData.TheProduct.ProductName;

                // Few becomes Exist, or 1 for the marker Model. Later ProductArea copies this
                // value.
                if (_productAnbarData.TheProduct.Model != @"#*Not_Article*#")
                {
                    invoiceFItemGridDATA.Few = _productAnbarData.Exist;
                }
                else
                {
                    invoiceFItemGridDATA.Few = 1;
                }
                invoiceFItemGridDATA.FewInUOM = 1;
                invoiceFItemGridDATA.BaseUOMName = _productAnbarData.TheProduct.theUOM.UOMName;

                // Price comes from PhiTypeInKharid alone; there is no dialog or customer rule
                // here.
                int phiTypeinKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                switch (phiTypeinKharid)
                {
                    case 1:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.PurchasePrice;
                        break;

                    case 2:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.AvePurchasePrice;
                        break;

                    case 3:
                        invoiceFItemGridDATA.Price = _productAnbarData.TheProduct.SalePrice;
                        break;
                }

                // Totals equal Few × Price, since discount, Maliat and Avarez all start at 0.
                invoiceFItemGridDATA.SubTotalPrice = invoiceFItemGridDATA.Few * invoiceFItemGridDATA.Price;

                invoiceFItemGridDATA.DiscountPercent = 0;
                invoiceFItemGridDATA.DiscountValue = 0;

                invoiceFItemGridDATA.TotalBeforMaliatAvarez = invoiceFItemGridDATA.SubTotalPrice;
                invoiceFItemGridDATA.Maliat = invoiceFItemGridDATA.Avarez = 0;
                invoiceFItemGridDATA.TotalPrice = invoiceFItemGridDATA.SubTotalPrice;

                // The per-machine description switch behaves as in the other variants.
                bool commentProductAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice");

                if (commentProductAtInvoice)
                {
                    invoiceFItemGridDATA.Description = _productAnbarData.TheProduct.Description;
                }
                else
                {
                    invoiceFItemGridDATA.Description = "";
                }

                // The fixed starting values match InsertToDownGridF: zero links and shares, Arz
                // and Tool of 1, and ProductArea equal to Few.
                invoiceFItemGridDATA.VasetehId = 0;
                invoiceFItemGridDATA.SahmVaseteh = 0;
                invoiceFItemGridDATA.Porsant = 0;
                invoiceFItemGridDATA.Arz = 1;
                invoiceFItemGridDATA.Tool = 1;
                invoiceFItemGridDATA.ProductArea = invoiceFItemGridDATA.Few;
                invoiceFItemGridDATA.MohlatTasviyeh = 0;
                invoiceFItemGridDATA.PurchasePrice = _productAnbarData.TheProduct.PurchasePrice;
                invoiceFItemGridDATA.AvePurchasePrice = _productAnbarData.TheProduct.AvePurchasePrice;
                invoiceFItemGridDATA.ProductSerial = "";
                // PhiTamamShodehAfterMaliatAvarez starts equal to the chosen Price, and
                // PhiForoshInKharidInvoice starts at the product's SalePrice.
                invoiceFItemGridDATA.PhiTamamShodehAfterMaliatAvarez = invoiceFItemGridDATA.Price;
                invoiceFItemGridDATA.PhiForoshInKharidInvoice = _productAnbarData.TheProduct.SalePrice;
                invoiceFItemGridDATA.ProductOrderId = 0;
                invoiceFItemGridDATA.ProductOrderItemId = 0;
                invoiceFItemGridDATA.OrderNumber = 0;

                invoiceFItemGridDATA.Mazad = 0;
                invoiceFItemGridDATA.Kasri = 0;
                invoiceFItemGridDATA.MandehOfMazadKasri = 0;

                // The duplicate rule is the same as in the other variants, applied to
                // invoiceKItemGridList.
                if (splitContainerControl1.CustomHeaderButtons[1].Properties.Checked)
                {
                    invoiceKItemGridList.Add(invoiceFItemGridDATA);
                    gridControl_Down.DataSource = invoiceKItemGridList.ToArray();

                    return;
                }
                else
                {
                    bool myfind = false;
                    for (int i = 0; i < gridView_Down.DataRowCount; i++)
                    {
                        if ((AnbarId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")))
                            && (ProductId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))))
                        {
                            myfind = true;
                            break;
                        }
                    }

                    if (!myfind)
                    {
                        invoiceKItemGridList.Add(invoiceFItemGridDATA);
                        gridControl_Down.DataSource = invoiceKItemGridList.ToArray();
                        return;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Unlike the product-based variants, this method loads a finished
        /// InvoiceXItemGrid_DapperDATA instead of building one. It takes the InvoiceItemId of the
        /// focused InvoiceKforXItemGrid_DapperDATA row and loads the item through m_InvoiceDA, so
        /// no quantity or price is computed here.
        /// </summary>
        private void InsertToDownGridX()
        {
            int myfocusedRowHandle = gridView_Top.FocusedRowHandle;

            if ((myfocusedRowHandle != Int32.MinValue) && (myfocusedRowHandle != -2147483646) && gridView_Top.IsDataRow(myfocusedRowHandle))
            {
                InvoiceKforXItemGrid_DapperDATA InvoiceKforXItemGridDATA = gridView_Top.GetRow(myfocusedRowHandle) as InvoiceKforXItemGrid_DapperDATA;
                long InvoiceItemId = InvoiceKforXItemGridDATA.InvoiceItemId;
                InvoiceXItemGrid_DapperDATA invoiceXItemGridDATA = m_InvoiceDA.GetInvoiceXItemByInvoiceItemId(InvoiceItemId);


                // A null result means no item was found for that InvoiceItemId. The user is told,
                // and nothing is added.
                if (invoiceXItemGridDATA == null)
                {
                    XtraMessageBox.Show(this, "سطر مورد نظر یافت نشد");
                    return;
                }

                // With header button 1 checked, the loaded item is added even if its pair is
                // already listed.
                if (splitContainerControl1.CustomHeaderButtons[1].Properties.Checked)
                {

                    invoiceXItemGridList.Add(invoiceXItemGridDATA);
                    gridControl_Down.DataSource = invoiceXItemGridList.ToArray();
                    return;
                }
                else
                {
                    bool myfind = false;
                    for (int i = 0; i < gridView_Down.DataRowCount; i++)
                    {
                        // The duplicate key comes from the focused top row's AnbarId and
                        // ProductId, not from the loaded item.
                        if ((InvoiceKforXItemGridDATA.AnbarId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")))
                            && (InvoiceKforXItemGridDATA.ProductId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))))
                        {
                            myfind = true;
                            break;
                        }
                    }

                    // Only an unmatched pair is added to invoiceXItemGridList, and then the grid
                    // is rebound.
                    if (!myfind)
                    {

                        invoiceXItemGridList.Add(invoiceXItemGridDATA);
                        gridControl_Down.DataSource = invoiceXItemGridList.ToArray();
                        return;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Same flow as InsertToDownGridX, but for InvoiceFforYItemGrid_DapperDATA top rows. It
        /// loads an InvoiceYItemGrid_DapperDATA into invoiceYItemGridList; the local named
        /// invoiceXItemGridDATA holds that Y item.
        /// </summary>
        private void InsertToDownGridY()
        {
            int myfocusedRowHandle = gridView_Top.FocusedRowHandle;

            if ((myfocusedRowHandle != Int32.MinValue) && (myfocusedRowHandle != -2147483646) && gridView_Top.IsDataRow(myfocusedRowHandle))
            {
                InvoiceFforYItemGrid_DapperDATA InvoiceFforYItemGridDATA = gridView_Top.GetRow(myfocusedRowHandle) as InvoiceFforYItemGrid_DapperDATA;
                long InvoiceItemId = InvoiceFforYItemGridDATA.InvoiceItemId;
                InvoiceYItemGrid_DapperDATA invoiceXItemGridDATA = m_InvoiceDA.GetInvoiceYItemByInvoiceItemId(InvoiceItemId);


                // A missing item is reported to the user, and nothing is added.
                if (invoiceXItemGridDATA == null)
                {
                    XtraMessageBox.Show(this, "سطر مورد نظر یافت نشد");
                    return;
                }

                if (splitContainerControl1.CustomHeaderButtons[1].Properties.Checked)
                {

                    invoiceYItemGridList.Add(invoiceXItemGridDATA);
                    gridControl_Down.DataSource = invoiceYItemGridList.ToArray();
                    return;
                }
                else
                {
                    // Duplicates are detected by the top row's AnbarId and ProductId against every
                    // data row of gridView_Down.
                    bool myfind = false;
                    for (int i = 0; i < gridView_Down.DataRowCount; i++)
                    {
                        if ((InvoiceFforYItemGridDATA.AnbarId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")))
                            && (InvoiceFforYItemGridDATA.ProductId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))))
                        {
                            myfind = true;
                            break;
                        }
                    }

                    if (!myfind)
                    {
                        invoiceYItemGridList.Add(invoiceXItemGridDATA);
                        gridControl_Down.DataSource = invoiceYItemGridList.ToArray();
                        return;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Loads an InvoiceItemHavalehInItemGridDATA for the InvoiceItemId of the focused
        /// InvoiceFforIItemGrid_DapperDATA row. Unlike the variants above, it ignores header button
        /// 1 and always runs the duplicate scan. A pair already shown in the lower grid is
        /// therefore never added again.
        /// </summary>
        private void InsertToDownGridI()
        {
            int myfocusedRowHandle = gridView_Top.FocusedRowHandle;

            if ((myfocusedRowHandle != Int32.MinValue) && (myfocusedRowHandle != -2147483646) && gridView_Top.IsDataRow(myfocusedRowHandle))
            {
                InvoiceFforIItemGrid_DapperDATA InvoiceFforIItemGridDATA = gridView_Top.GetRow(myfocusedRowHandle) as InvoiceFforIItemGrid_DapperDATA;
                long InvoiceItemId = InvoiceFforIItemGridDATA.InvoiceItemId;
                InvoiceItemHavalehInItemGridDATA invoiceItemHavalehInItemGridDATA = m_InvoiceDA.GetInvoiceIItemByInvoiceItemId(InvoiceItemId);


                // A null lookup shows a notice and ends the method.
                if (invoiceItemHavalehInItemGridDATA == null)
                {
                    XtraMessageBox.Show(this, "سطر مورد نظر یافت نشد");
                    return;
                }

                bool myfind = false;
                for (int i = 0; i < gridView_Down.DataRowCount; i++)
                {
                    // The match uses the top row's AnbarId and ProductId.
                    if ((InvoiceFforIItemGridDATA.AnbarId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")))
                        && (InvoiceFforIItemGridDATA.ProductId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))))
                    {
                        myfind = true;
                        break;
                    }
                }

                // The item is added, and the grid rebound, only when no shown row has the same
                // pair.
                if (!myfind)
                {
                    invoiceItemHavalehInItemGridList.Add(invoiceItemHavalehInItemGridDATA);
                    gridControl_Down.DataSource = invoiceItemHavalehInItemGridList.ToArray();
                    return;
                }
                return;

            }
        }

        /// <summary>
        /// The focused row must be an InvoiceItemHavalehInItemSelectProductFormDATA. Its
        /// InvoiceItemHavalehInItemId selects an InvoiceItemHavalehOutItemGridDATA through
        /// m_InvoiceItemHavalehInItemDA. Like InsertToDownGridI, it always refuses a pair already
        /// shown in the lower grid.
        /// </summary>
        private void InsertToDownGridO()
        {
            int myfocusedRowHandle = gridView_Top.FocusedRowHandle;

            if ((myfocusedRowHandle != Int32.MinValue) && (myfocusedRowHandle != -2147483646) && gridView_Top.IsDataRow(myfocusedRowHandle))
            {
                InvoiceItemHavalehInItemSelectProductFormDATA myInvoiceItemHavalehInItemSelectProductFormDATA = gridView_Top.GetRow(myfocusedRowHandle) as InvoiceItemHavalehInItemSelectProductFormDATA;
                InvoiceItemHavalehOutItemGridDATA invoiceItemHavalehOutItemGridDATA = m_InvoiceItemHavalehInItemDA.GetInvoiceItemHavalehOutItemGridByInvoiceItemHavalehInItemId(myInvoiceItemHavalehInItemSelectProductFormDATA.InvoiceItemHavalehInItemId);

                // No matching item means a notice and no change to
                // invoiceItemHavalehOutItemGridList.
                if (invoiceItemHavalehOutItemGridDATA == null)
                {
                    XtraMessageBox.Show(this, "سطر مورد نظر یافت نشد");
                    return;
                }

                bool myfind = false;
                for (int i = 0; i < gridView_Down.DataRowCount; i++)
                {
                    // The duplicate key is taken from the focused top row, not from the loaded
                    // item.
                    if ((myInvoiceItemHavalehInItemSelectProductFormDATA.AnbarId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "AnbarId")))
                        && (myInvoiceItemHavalehInItemSelectProductFormDATA.ProductId == Convert.ToInt32(gridView_Down.GetRowCellValue(i, "ProductId"))))
                    {
                        myfind = true;
                        break;
                    }
                }

                // A new pair is added, and gridControl_Down is rebound to a new array of
                // invoiceItemHavalehOutItemGridList.
                if (!myfind)
                {
                    invoiceItemHavalehOutItemGridList.Add(invoiceItemHavalehOutItemGridDATA);
                    gridControl_Down.DataSource = invoiceItemHavalehOutItemGridList.ToArray();
                    return;
                }
                return;

            }
        }
    }
}
