/*
 * Recomputes the cells of an invoice item grid (gridView1) whenever the user edits a row's unit,
 * quantity, discount percent, discount value, Maliat or Avarez. Each handler reads the focused
 * row, looks up product, customer or setting data through the form's DA members, and writes
 * results back with SetRowCellValue. Quantity and discount edits run through Call...Changed
 * helpers that rebuild the same chain: SubTotalPrice, then DiscountValue, then
 * TotalBeforMaliatAvarez, then Maliat and Avarez, then TotalPrice. They update both the bound
 * InvoicePItemGrid_DapperDATA object and the grid cells. Other handlers filter keystrokes, format
 * display text, fill lookup editors as they open, and reject rows holding negative amounts.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs when a new unit is picked for the focused row. It first works out FewInUOM and
        /// UOMId, then a price from the customer's sell type or the product's own prices. Last it
        /// writes ProductCode, Price and DiscountPercent, taking them from the product itself for
        /// the base unit or from the matching Pro_UOM record for any other unit.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null)
            {
                return;
            }

            // Both ids are read from the focused row; a row without an AnbarId or ProductId yet
            // has nothing to look up, so the handler stops before touching any cell.
            object objAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
            object objProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);

            if (Convert.ToString(objAnbarId) == "" || Convert.ToString(objProductId) == "") 
            {
                return;
            }

            int AnbarId = Convert.ToInt32(objAnbarId);
            int ProductId = Convert.ToInt32(objProductId);

            // A null result means no product/anbar link exists for this pair when the edit
            // happens; the user is told and no cell is written.
            Product_AnbarDATA pan = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
            if (pan == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            int BaseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));


            // FewInUOM is 1 for the base unit. For any other unit it is that unit's
            // ConvertionFactor, so a unit with factor 12 stores 12. It falls back to 1 when the
            // returned record's UOMId does not match the chosen unit.
            decimal FewInUOM = 1;
            if (BaseUOMId == Convert.ToInt32(lookUpEdit.EditValue))
            {
                FewInUOM = 1;
            }
            else
            {
                Pro_UOMDATA pum = m_ProUOMDA.GetByProductId_UOMId(ProductId, Convert.ToInt32(lookUpEdit.EditValue));
                if (pum.UOMId == Convert.ToInt32(lookUpEdit.EditValue))
                {
                    FewInUOM = pum.ConvertionFactor;
                }
                else
                {
                    FewInUOM = 1;
                }
            }

            // FewInUOM and UOMId are stored before any price work, so they keep the new unit even
            // if a later step stops with a message.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", FewInUOM);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(lookUpEdit.EditValue));


            decimal Price = 0;
            // The customer comes from lookUpEdit_Customer. SellTypeId 1 uses the product's own
            // prices, and every other sell type uses that product's Pro_SellType price.
            CustomerData customerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
            if (customerData.SellTypeId!=1)
            {
                Pro_SellTypeDATA psm = m_Pro_SellTypeDA.GetByProductId_SellTypeId(pan.ProductId, customerData.SellTypeId);
                if (psm != null)
                {
                    Price = psm.Price;
                    // A zero sell-type price, or a missing Pro_SellType row below, only warns; the
                    // row goes on with Price 0.
                    if (Price == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                          "کاربر گرامی :\n\n" +
                          "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" +
                          "با قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    Price = 0;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                       "کاربر گرامی :\n\n" +
                       "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" +
                       "با قیمت صفر ثبت می شود");
                }
            }
            else
            {
                // A discount sale price wins only when IsSaleWithDiscount is true and the price is
                // above zero. Otherwise PriceByLastKharid picks PurchasePrice over SalePrice.
                if (pan.TheProduct.IsSaleWithDiscount==true && pan.TheProduct.SalePriceWithDiscount>0)
                {
                    Price = pan.TheProduct.SalePriceWithDiscount;
                }
                else
                {


                    if (customerData.PriceByLastKharid)
                    {
                        Price = pan.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        Price = pan.TheProduct.SalePrice;
                    }
                }
            }

            // For the base unit the price found above is used as is, together with the product's
            // code and PercentDiscount, and the same price is handed to CallPriceChanged.
            if (BaseUOMId == Convert.ToInt32(lookUpEdit.EditValue))
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", pan.TheProduct.ProductCode);
                gridView1.SetRowCellValue( gridView1.FocusedRowHandle, "Price", Price);
                gridView1.SetRowCellValue( gridView1.FocusedRowHandle, "DiscountPercent", pan.TheProduct.PercentDiscount);
                CallPriceChanged(gridView1.FocusedRowHandle, Price);
            }
            else
            {
                // For a non-base unit the Pro_UOM record is fetched again. Its ProductCode and
                // PercentDiscount replace the product's. For SellTypeId 1 the unit's own SalePrice
                // replaces the price found above, while other sell types keep the sell-type price.
                Pro_UOMDATA pum = m_ProUOMDA.GetByProductId_UOMId(pan.TheProduct.ProductId, Convert.ToInt32(lookUpEdit.EditValue));

                if (pum.UOMId == Convert.ToInt32(lookUpEdit.EditValue))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", pum.ProductCode);
                    if (customerData.SellTypeId != 1)
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", Price);
                        CallPriceChanged(gridView1.FocusedRowHandle, Price);
                        if (Price == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                              "کاربر گرامی :\n\n" +
                              "به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است " + "\n" +
                              "با قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", pum.SalePrice);
                        CallPriceChanged(gridView1.FocusedRowHandle, pum.SalePrice);
                    }

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", pum.PercentDiscount);

                }
                else
                {
                    // When no record matches the chosen unit, Price and DiscountPercent are set to
                    // 0 and CallPriceChanged gets 0.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                    CallPriceChanged(gridView1.FocusedRowHandle, 0);
                }

            }
        }


        /// <summary>
        /// Row validation refuses the focused row's object when any of six amounts is below zero.
        /// Setting e.Valid to false keeps the grid from committing the row and shows ErrorText to
        /// the user.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {

            if (!(sender is GridView))
            {
                return;
            }
            int RowHandle = gridView1.FocusedRowHandle;


            // The row object is taken from FocusedRowHandle rather than from the event arguments;
            // a row that is not an InvoicePItemGrid_DapperDATA passes unchecked.
            InvoicePItemGrid_DapperDATA row = gridView1.GetRow(RowHandle) as InvoicePItemGrid_DapperDATA;

            if (row == null)
            {
                return;
            }


            if (row.TotalBeforMaliatAvarez < 0 ||
                row.SubTotalPrice < 0 ||
                row.Maliat < 0 ||
                row.Avarez < 0 ||
                row.TotalPrice < 0 ||
                row.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست " + "\n" + " ";
            }
        }

        /// <summary>
        /// Only display text changes here; the stored values stay as they are. Rows whose
        /// ListSourceRowIndex is int.MinValue keep their default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            if (e.ListSourceRowIndex != int.MinValue)
            {
                // Quantity, price and percent fields go through m_CommonDA.FixedMyNumber on their
                // string form.
                if (
                     e.Column.FieldName == "Few" ||
                     e.Column.FieldName == "FewInUOM" ||
                     e.Column.FieldName == "Price" ||
                     e.Column.FieldName == "PurchasePrice" ||
                     e.Column.FieldName == "AvePurchasePrice" ||
                     e.Column.FieldName == "DiscountPercent" 
                     )
                {
                    if (e.Value != null)
                    {
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                }
                else if (
                     e.Column.FieldName == "SubTotalPrice" ||
                     e.Column.FieldName == "TotalBeforMaliatAvarez" ||
                     e.Column.FieldName == "TotalPrice" ||
                     e.Column.FieldName == "Maliat" ||
                     e.Column.FieldName == "Avarez" ||
                     e.Column.FieldName == "DiscountValue" 
                    )
                {
                    if (e.Value != null)
                    {
                        e.DisplayText = string.Format("{0:N0}", Convert.ToDecimal(e.Value));
                    }
                }
            }
        }

        /// <summary>
        /// The quantity editor accepts '.', digits and backspace (char 8) and swallows every other
        /// key. Char.IsNumber also passes other Unicode digits.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                return;
            }
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prepares the editor that has just opened in the grid, before the user picks a value.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view == null)
            {
                return;
            }

            // Flagging the editor as modified on the new-item row makes the grid treat the value
            // shown there as an edit even if the user does not change it.
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;
            }

            if (view.ActiveEditor is LookUpEdit)
            {
                object AnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                object ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                object UOMId = gridView1.GetFocusedRowCellValue("UOMId");
                object FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");
                LookUpEdit lookUpEdit = view.ActiveEditor as LookUpEdit;

                // A row with no ProductId gets an empty drop-down, because every list below is
                // filtered by product.
                if (Convert.ToString(ProductId) == "")
                {
                    lookUpEdit.Properties.DataSource = null;
                    return;
                }

                switch (view.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        {
                            // Filter is a SQL condition fragment starting with AND, passed on to
                            // FindAllAnbarOfProductByDapper; the single space default adds no
                            // condition. The amani anbar is excluded only when IndexOf returns
                            // more than zero, so a match at the very start of _Kit does not count.
                            string Filter = " ";
                            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                            {
                                Filter = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                            }
                            List<AnbarDTO> source = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId), Filter);
                            lookUpEdit.Properties.DataSource = source;
                            lookUpEdit.Properties.DisplayMember = "AnbarName";
                            lookUpEdit.Properties.ValueMember = "AnbarId";
                            // DropDownRows is set to one more than the item count so the whole
                            // list shows without scrolling.
                            lookUpEdit.Properties.DropDownRows = source.Count + 1;
                        }
                        break;
                    case "UOMId":
                        {
                            List<UOMDTO> source = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));
                            lookUpEdit.Properties.DataSource = source;
                            lookUpEdit.Properties.DisplayMember = "UOMName";
                            lookUpEdit.Properties.ValueMember = "UOMId";
                            lookUpEdit.Properties.DropDownRows = source.Count + 1;
                        }
                        break;
                    case "Price":
                        {
                            // The price list opens with a default entry (Pro_SellTypeId 0) priced
                            // at the product's SalePrice times the row's FewInUOM. A null FewInUOM
                            // converts to 0 and gives a price of 0.
                            ProductData product = m_ProductDA.GetSimpleByIdByDapper(Convert.ToInt32(ProductId));

                            InvoicePriceColumnDTO defaultInvoicePriceColumnDTO = new InvoicePriceColumnDTO();
                            defaultInvoicePriceColumnDTO.Pro_SellTypeId = 0;
                            defaultInvoicePriceColumnDTO.SellTypeName = "قیمت معمولی";

                            decimal defaultPrice = product.SalePrice * Convert.ToDecimal(FewInUOM);
                            // The N0 format and parse round the price to a whole number, for
                            // example 1234.6 becomes 1235; SalePrice 1500 with FewInUOM 12 gives
                            // 18000.
                            defaultInvoicePriceColumnDTO.Price = Convert.ToDecimal(string.Format("{0:N0}", defaultPrice));





                            List<InvoicePriceColumnDTO> source = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(Convert.ToInt32(ProductId));

                            // The default entry is inserted at index 0, ahead of the product's
                            // sell-type prices.
                            source.Insert(0, defaultInvoicePriceColumnDTO);

                            lookUpEdit.Properties.DataSource = source;
                            // Price serves as both display and value member, so choosing an entry
                            // puts that number straight into the Price cell.
                            lookUpEdit.Properties.DisplayMember = "Price";
                            lookUpEdit.Properties.ValueMember = "Price";
                            lookUpEdit.Properties.DropDownRows = source.Count + 1;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Maliat input takes only digits and backspace, with no '.', so only whole amounts can be
        /// typed.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void repositoryItemTextEdit_Avarez_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Avarez input follows the same whole-number rule as Maliat.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies a new quantity to a row and rebuilds every amount that depends on it. When
        /// MaxFewInvoiceCheck is on, a quantity above MaxFewInvoice must first be confirmed by the
        /// user.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            Decimal decFew = myvalue;

            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                if (decFew > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // Answering No refuses the quantity and leaves the row as it was.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " تعداد کالا را بیشتر از حد مجاز وارد نموده اید. " + " \n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;
                }
            }

            // If the handle does not resolve to an item object, nothing is written.
            InvoicePItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoicePItemGrid_DapperDATA;
            if (row == null)
            {
                return;
            }
            // Worked example: Few 3, Price 20000 and DiscountPercent 10 give SubTotalPrice 60000,
            // DiscountValue 6000 and TotalBeforMaliatAvarez 54000. With Maliat 6 and Avarez 3 that
            // adds 3240 and 1620, so TotalPrice is 58860. DiscountValue is not rounded here.
            row.Few = decFew;
            gridView1.SetRowCellValue(rowHandle, "Few", row.Few);

            row.SubTotalPrice = row.Few * row.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", row.SubTotalPrice);

            row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);

            row.TotalBeforMaliatAvarez = row.SubTotalPrice - row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);




            // A product missing at this point stops the method after Few, SubTotalPrice,
            // DiscountValue and TotalBeforMaliatAvarez are written, leaving Maliat, Avarez and
            // TotalPrice at their earlier values.
            ProductInRowInvoiceFDATA pfm = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
            if (pfm == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Both amounts are reset first, so a product without Include_MaliatAvarez clears any
            // amounts left from an earlier calculation.
            row.Maliat = 0;
            row.Avarez = 0;
            if (pfm.Include_MaliatAvarez)
            {
                row.Maliat = pfm.Maliat * row.TotalBeforMaliatAvarez / 100;
                row.Avarez = pfm.Avarez * row.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);


            row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);


            // A zero price marks the row with _EshantionText. A non-zero price clears the whole
            // Description when it contains that text, not just the marker.
            if (row.Price == 0)
            {
                row.Description = _EshantionText;
            }
            else
            {
                if (row.Description.IndexOf(_EshantionText) >= 0)
                {
                    row.Description = "";
                }
            }

            gridView1.SetRowCellValue(rowHandle, "Description", row.Description);



        }

        /// <summary>
        /// Parses the quantity typed into the open editor and applies it to the focused row.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
            {
                return;
            }

            // Empty text and text ending in '.' are skipped, so typing "2." waits until a digit
            // follows instead of failing or applying 2 early.
            if (Convert.ToString(textEdit.EditValue) == "")
            {
                return;
            }

            if (Convert.ToString(textEdit.EditValue).EndsWith("."))
            {
                return;
            }

            decimal Few = Convert.ToDecimal(Convert.ToString(textEdit.EditValue));
            CallFewChanged(gridView1.FocusedRowHandle, Few);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoicePItemGrid_DapperDATA _row && _row.Few != Few)
                textEdit.EditValue = _row.Few;
        }

        /// <summary>
        /// Applies a new discount percent to a row and rebuilds the amounts after it. The product
        /// is checked first, so a missing product leaves every cell unchanged.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoicePItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoicePItemGrid_DapperDATA;
            if (row == null)
            {
                return;
            }

            ProductInRowInvoiceFDATA pfm = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
            if (pfm == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Percents above 100 are capped at 100, and only then written back to the cell; other
            // values stay in the open editor.
            row.DiscountPercent = myvalue;

            if (row.DiscountPercent > 100)
            {
                row.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", row.DiscountPercent);
            }

            // Unlike the quantity path, DiscountValue is rounded to a whole number through N0
            // format and parse. SubTotalPrice 12345 at 7 percent gives 864.15, which is stored as
            // 864.
            row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
            row.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);

            row.TotalBeforMaliatAvarez = row.SubTotalPrice - row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);

            row.Maliat = 0;
            row.Avarez = 0;
            // Maliat and Avarez are percentages of the discounted total, and both stay 0 when the
            // product's Include_MaliatAvarez is off.
            if (pfm.Include_MaliatAvarez)
            {
                row.Maliat = pfm.Maliat * row.TotalBeforMaliatAvarez / 100;
                row.Avarez = pfm.Avarez * row.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);

            row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

        }

        /// <summary>
        /// Uses the same empty and trailing '.' guards as the quantity editor before parsing the
        /// percent for the focused row.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
            {
                return;
            }
            if (Convert.ToString(textEdit.EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(textEdit.EditValue).EndsWith("."))
            {
                return;
            }

            decimal DiscountPercent = Convert.ToDecimal(textEdit.EditValue);
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, DiscountPercent);
        }

        /// <summary>
        /// Applies a discount given as an amount and rebuilds the totals after it. DiscountPercent
        /// is left as it is.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            InvoicePItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoicePItemGrid_DapperDATA;
            if (row == null)
            {
                return;
            }

            row.DiscountValue = myvalue;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);

            row.TotalBeforMaliatAvarez = row.SubTotalPrice - row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);


            // Here the product lookup comes after DiscountValue and TotalBeforMaliatAvarez are
            // written, so a missing product leaves those two updated and the later amounts
            // unchanged.
            ProductInRowInvoiceFDATA pfm = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
            if (pfm == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            row.Maliat = 0;
            row.Avarez = 0;
            if (pfm.Include_MaliatAvarez)
            {
                row.Maliat = pfm.Maliat * row.TotalBeforMaliatAvarez / 100;
                row.Avarez = pfm.Avarez * row.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);

            row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

            // A discount that drives TotalPrice below zero is reset: the method calls itself with
            // 0, and that inner call cannot trigger again because its DiscountValue is not above
            // 0. For example, SubTotalPrice 10000 with a discount of 12000 gives
            // TotalBeforMaliatAvarez -2000, which is reset. The message is shown after the totals
            // are rebuilt.
            if (row.TotalPrice < 0 && row.DiscountValue > 0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                        "کاربر گرامی : " + "\n\n" +
                                        "مبلغ تخفیف بیشتر از حد مجاز شده است");
            }
        }

        /// <summary>
        /// Skips empty text only, then hands the amount to CallDiscountValueChanged for the focused
        /// row.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
            {
                return;
            }
            if (Convert.ToString(textEdit.EditValue) == "")
            {
                return;
            }

            decimal DiscountValue = Convert.ToDecimal(textEdit.EditValue);
            CallDiscountValueChanged(gridView1.FocusedRowHandle, DiscountValue);
        }

        /// <summary>
        /// Skips empty text, then hands the typed Maliat to CallMaliatChanged for the focused row.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
            {
                return;
            }
            if (Convert.ToString(textEdit.EditValue) == "")
            {
                return;
            }

            decimal Maliat = Convert.ToDecimal(textEdit.EditValue);
            CallMaliatChanged(gridView1.FocusedRowHandle, Maliat);
        }

        /// <summary>
        /// Only TotalPrice is recomputed here, as SubTotalPrice plus the typed Maliat plus Avarez
        /// minus DiscountValue; row.Maliat itself is left to the editor. With SubTotalPrice 60000,
        /// Maliat 3000, Avarez 1500 and DiscountValue 6000, TotalPrice is 58500.
        /// </summary>
        private void CallMaliatChanged(int rowHandle, decimal myvalue)
        {
            InvoicePItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoicePItemGrid_DapperDATA;

            row.TotalPrice = row.SubTotalPrice + myvalue + row.Avarez - row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);
        }

        /// <summary>
        /// Skips empty text, then hands the typed Avarez to CallAvarezChanged for the focused row.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
            {
                return;
            }
            if (Convert.ToString(textEdit.EditValue) == "")
            {
                return;
            }

            decimal Avarez = Convert.ToDecimal(textEdit.EditValue);
            CallAvarezChanged(gridView1.FocusedRowHandle, Avarez);
        }
    }
}
