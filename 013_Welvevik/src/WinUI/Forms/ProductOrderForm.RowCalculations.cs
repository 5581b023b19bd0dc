/*
 * Handles the editing of order rows in gridView1 for ProductOrderForm. Each EditValueChanged
 * handler checks the text typed in its repository editor and passes a decimal for the focused row
 * to a matching Call...Changed method. That method reads the bound ProductOrderItemGrid_DapperDATA
 * row and recomputes SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez, Maliat, Avarez and
 * TotalPrice in that order, writing each one both to the object and to the grid cell. A change of
 * unit works out a conversion factor and a price by myOrderType and hands the price to
 * CallPriceChanged. ShownEditor fills the lookup editors for the focused product, and the
 * remaining handlers format cells and filter keystrokes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs when a unit is picked for the focused row. It finds the factor between the picked
        /// unit and the product's BaseUOMId, chooses a base price by order type and customer,
        /// multiplies the two, and fills ProductCode, Price and DiscountPercent.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edtit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edtit == null)
            {
                return;
            }

            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
            object productId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
            // Convert.ToString turns a null or DBNull cell into "", so a row with no warehouse or
            // no product yet does nothing.
            if (Convert.ToString(AnbarId) == "" || Convert.ToString(productId) == "")
            {
                return;
            }
            int anbarId = Convert.ToInt32(AnbarId);
            int productid = Convert.ToInt32(productId);
            MODEL.DATA.Product_AnbarDATA item = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productid);
            // A null here means the product and warehouse pair is no longer in the database, so
            // the handler shows an error and stops before anything is written.
            if(item==null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            int BaseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));
            // The factor stays 1 for the base unit. For any other unit it is taken from the
            // product's unit record, but only when that record's UOMId matches the picked unit;
            // otherwise it falls back to 1.
            decimal cf = 1;
            if (BaseUOMId == Convert.ToInt32(edtit.EditValue))
            {
                cf = 1;
            }
            else
            {
                Pro_UOMDATA psu=m_ProUOMDA.GetByProductId_UOMId(productid, Convert.ToInt32(edtit.EditValue));
                if (psu.UOMId == Convert.ToInt32(edtit.EditValue))
                {
                    cf = psu.ConvertionFactor;
                }
                else
                {
                    cf = 1;
                }

            }
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", cf);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(edtit.EditValue));
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMName", edtit.Properties.GetDisplayText(edtit.EditValue));
            decimal MyPrice = 0;
            CustomerData m = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));

            // Only 'F' and 'K' set a base price. For any other order type MyPrice stays 0.
            switch (myOrderType)
            {
                case 'F':                    
                    // A customer whose SellTypeId is not 1 is priced from the product's sell-type
                    // table. When no customer is found (m is null) or SellTypeId is 1, the product
                    // prices below are used instead.
                    if (m != null && m.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA c0 = m_Pro_SellTypeDA.GetByProductId_SellTypeId(item.ProductId, m.SellTypeId);
                        if (c0 != null)
                        {
                            MyPrice = c0.Price;
                            if (MyPrice == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }

                        }
                        else
                        {
                            MyPrice = 0;
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }


                    }
                    else
                    {
                        // The discounted sale price wins only when discount selling is on and that
                        // price is above zero. After that, PriceByLastKharid chooses PurchasePrice
                        // over SalePrice.
                        if (item.TheProduct.IsSaleWithDiscount && item.TheProduct.SalePriceWithDiscount > 0)
                        {
                            MyPrice = item.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {

                            if (m != null && m.PriceByLastKharid == true)
                            {
                                MyPrice = item.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                MyPrice = item.TheProduct.SalePrice;
                            }
                        }
                    }


                    break;
                case 'K':                    
                    // The PhiTypeInKharid setting picks the source: 1 gives PurchasePrice, 2 gives
                    // AvePurchasePrice and 3 gives SalePrice. Any other value leaves the price at
                    // 0.
                    int theType = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                    switch (theType)
                    {
                        case 1:
                            MyPrice = item.TheProduct.PurchasePrice;
                            break;
                        case 2:
                            MyPrice = item.TheProduct.AvePurchasePrice;
                            break;
                        case 3:
                            MyPrice = item.TheProduct.SalePrice;
                            break;
                    }
                    break;

            }
            // The base price is per base unit, so it is scaled to the picked unit. For example, cf
            // 12 and a price of 5000 give 60000.
            MyPrice = cf * MyPrice;
            
            // For the base unit the product's own code is used. For 'F' orders the product's
            // PercentDiscount is used, and for other types the discount percent is 0.
            if (BaseUOMId == Convert.ToInt32(edtit.EditValue))
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", item.TheProduct.ProductCode);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price",MyPrice);
                if(myOrderType=='F')
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", item.TheProduct.PercentDiscount);

                }
                else
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                }
                CallPriceChanged(this.gridView1.FocusedRowHandle, MyPrice);
            }
            else
            {
                // For another unit the unit record is looked up again, and its code and
                // PercentDiscount replace the product's.
                Pro_UOMDATA pUOM = m_ProUOMDA.GetByProductId_UOMId(item.TheProduct.ProductId, Convert.ToInt32(edtit.EditValue));
                if (pUOM.UOMId== Convert.ToInt32(edtit.EditValue))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", pUOM.ProductCode);
                    if (myOrderType == 'F')
                    {
                        // A sell-type customer gets the scaled MyPrice. Otherwise the unit
                        // record's SalePrice is used as stored, without the cf multiplication.
                        if (m != null && m.SellTypeId != 1)
                        {                            
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", MyPrice);
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", pUOM.PercentDiscount);
                            CallPriceChanged(this.gridView1.FocusedRowHandle, MyPrice);
                            if (MyPrice == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                               
                        }
                        else
                        {                          
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", pUOM.SalePrice);
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", pUOM.PercentDiscount);

                            CallPriceChanged(this.gridView1.FocusedRowHandle, pUOM.SalePrice);
                        }

                    }
                    else
                    {                        
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", MyPrice);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                        CallPriceChanged(this.gridView1.FocusedRowHandle, MyPrice);
                    }

                }
                else
                {
                    // When no unit record matches the picked unit, the row is priced at 0 with no
                    // discount.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                    CallPriceChanged(this.gridView1.FocusedRowHandle, 0);
                }
            }

        }

        
        /// <summary>
        /// Sets how gridView1 shows numeric cells, and leaves rows with the invalid row handle
        /// alone.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            switch (e.Column.FieldName)
            {
                case "Few":
                case "FewInUOM":
                case "Price":
                case "DiscountPercent":
                    // Quantity, unit factor, price and percent columns are formatted through
                    // m_CommonDA.FixedMyNumber.
                    if (e.Value != null)
                    {
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                    break;
                case "SubTotalPrice":
                case "Maliat":
                case "Avarez":
                case "DiscountValue":
                case "TotalBeforMaliatAvarez":
                case "TotalPrice":
                    // Money columns are shown as whole numbers with group separators in the
                    // current culture. For example, 1234567.6 is shown as 1,234,568.
                    if (e.Value != null)
                    {
                        e.DisplayText = string.Format("{0:N0}", Convert.ToDecimal(e.Value));
                    }
                    break;



            }

        }

        /// <summary>
        /// Lets through only character 46 ('.'), any character that char.IsNumber accepts and
        /// Backspace. Every other key is marked handled and never reaches the editor.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 46 && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// برای جلوگیری از تغییرات کالا در ردیف جدید
        /// تغییر هند کالا در این قسمت شده است
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (view == null)
            {
                return;
            }
            // On the new-item row the editor is marked as modified as soon as it opens, so the
            // grid treats its value as an edit.
            if(view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;
            }

            // Lookup editors have their data source rebuilt every time they open, so the list
            // always matches the product currently in the row.
            if (view.ActiveEditor is LookUpEdit)
            {
                object AnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                object productId = gridView1.GetFocusedRowCellValue("ProductId");
                object UOMId = gridView1.GetFocusedRowCellValue("UOMId");
                object VasetehId = gridView1.GetFocusedRowCellValue("VasetehId");
                object FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");
                LookUpEdit edit0 = view.ActiveEditor as LookUpEdit;
                // With no product in the row, the lookup is given no data source, so its dropdown
                // is empty.
                if (Convert.ToString(productId) == "")
                {
                    edit0.Properties.DataSource = null;
                    return;
                }
                string Fieldname = view.FocusedColumn.FieldName;
                switch (Fieldname)
                {

                    case "AnbarId":
                        // When IndexOf finds "InvoiceTahvil" in SplashForm._Kit at a position
                        // above zero, a SQL condition leaving out AnbarAmaniId_InvoiceTahvil is
                        // added to the query. Otherwise a single space is passed.
                        string MyStr = SplashForm._Kit.IndexOf("InvoiceTahvil") > 0? " AND (dbo.Product_Anbar.AnbarId<>" + this.AnbarAmaniId_InvoiceTahvil + ")" : " ";
                        List<Welvevik.MODEL.DapperDTO.AnbarDTO> ls0 = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(productId), MyStr);
                        edit0.Properties.DataSource = ls0;
                        edit0.Properties.DisplayMember = "AnbarName";
                        edit0.Properties.ValueMember = "AnbarId";
                        // DropDownRows is set one higher than the number of items in the list.
                        edit0.Properties.DropDownRows = ls0.Count + 1;
                        break;
                    case "UOMId":
                        // The unit list holds only the units that belong to this product, with
                        // UOMName shown and UOMId stored.
                        List<Welvevik.MODEL.DapperDTO.UOMDTO> ls = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(productId));
                        edit0.Properties.DataSource = ls;
                        edit0.Properties.DisplayMember = "UOMName";
                        edit0.Properties.ValueMember = "UOMId";
                        edit0.Properties.DropDownRows = ls.Count + 1;
                        break;

                }
            }
        }

        /// <summary>
        /// Uses the same key filter as the Few editor: digits, '.' and Backspace.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 46 && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same key filter as the Few editor: digits, '.' and Backspace.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 46 && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Sets Few on the row and recomputes every total that follows from it.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {

            decimal few = myvalue;
            // When the limit check is on and the quantity is over MaxFewInvoice, the user is
            // asked whether to go on.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") == true && few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
            {
                // Answering No refuses the quantity and leaves the row as it was.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟"," ",MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }
            // A handle that does not resolve to a ProductOrderItemGrid_DapperDATA, such as an
            // empty new row, is ignored.
            ProductOrderItemGrid_DapperDATA myitem = this.gridView1.GetRow(rowHandle) as ProductOrderItemGrid_DapperDATA;
            if (myitem == null)
            {
                return;
            }
            myitem.Few = few;
            gridView1.SetRowCellValue(rowHandle, "Few", myitem.Few);
            // Few and SubTotalPrice are already written when the product lookup below runs. If the
            // product is missing, the row keeps these two values next to its old discount, tax and
            // total cells.
            myitem.SubTotalPrice = myitem.Few * myitem.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", myitem.SubTotalPrice);
            ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(myitem.ProductId);
            if (productInRowInvoiceF == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // The discount is recomputed only when DiscountPercent is above 0; otherwise the row's
            // existing DiscountValue is kept. ForceDiscountByValue makes it a fixed amount per
            // unit times Few instead of a percentage.
            if (myitem.DiscountPercent > 0)
            {
                if (productInRowInvoiceF.ForceDiscountByValue == true)
                {
                    myitem.DiscountValue = few * productInRowInvoiceF.DiscountValue;

                }
                else
                {
                    myitem.DiscountValue = myitem.SubTotalPrice * myitem.DiscountPercent / 100;
                }
            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", myitem.DiscountValue);
            // Worked example: Few 3 at Price 10000 gives 30000, and a 10% discount gives 3000 and
            // 27000 before tax. With Maliat 9 and Avarez 3 that adds 2430 and 810, for a
            // TotalPrice of 30240.
            myitem.TotalBeforMaliatAvarez = myitem.SubTotalPrice - myitem.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myitem.TotalBeforMaliatAvarez);
            myitem.Maliat = 0;
            myitem.Avarez = 0;
            // The tax amounts are reset to 0 first, so a product without Include_MaliatAvarez
            // never keeps amounts left from an earlier calculation.
            if (productInRowInvoiceF.Include_MaliatAvarez)
            {
                myitem.Maliat = productInRowInvoiceF.Maliat * myitem.TotalBeforMaliatAvarez / 100;
                myitem.Avarez = productInRowInvoiceF.Avarez * myitem.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", myitem.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", myitem.Avarez);
            myitem.TotalPrice = myitem.TotalBeforMaliatAvarez + myitem.Maliat + myitem.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myitem.TotalPrice);
            // A zero price marks the row with _EshantionText. Once the price is not zero, a
            // description that contains that text is cleared completely.
            if (myitem.Price == 0)
            {
                myitem.Description = _EshantionText;
            }
            else
            {
                if (myitem.Description.IndexOf(_EshantionText) >= 0)
                {
                    myitem.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", myitem.Description);
        }
        /// <summary>
        /// Passes a finished Few value from the editor to CallFewChanged.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
            {
                return;
            }
            if (Convert.ToString(edit.EditValue) == "")
            {
                return;
            }

            // A value ending in "." is still being typed, for example "2.", so the recalculation
            // waits until more digits follow.
            if(Convert.ToString(edit.EditValue).EndsWith("."))
            {
                return;
            }
            decimal few = Convert.ToDecimal(Convert.ToString(edit.EditValue));
            CallFewChanged(this.gridView1.FocusedRowHandle, few);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is ProductOrderItemGrid_DapperDATA _row && _row.Few != few)
                edit.EditValue = _row.Few;
        }

        /// <summary>
        /// Sets DiscountPercent on the row and recomputes the discount and everything after it. The
        /// product is looked up before any change, so a missing product leaves the row as it was.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            ProductOrderItemGrid_DapperDATA myitem = this.gridView1.GetRow(rowHandle) as ProductOrderItemGrid_DapperDATA;
            if (myitem == null)
            {
                return;
            }
            ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(myitem.ProductId);
            if (productInRowInvoiceF == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            myitem.DiscountPercent = myvalue;
            // Percentages above 100 are held at 100 and written back to the cell. For example, 150
            // becomes 100 and the discount then equals SubTotalPrice.
            if (myitem.DiscountPercent > 100)
            {
              
                    myitem.DiscountPercent = 100;
                    gridView1.SetRowCellValue(rowHandle, "DiscountPercent", myitem.DiscountPercent);
                
            }

            myitem.DiscountValue = myitem.SubTotalPrice * myitem.DiscountPercent / 100;
            // Formatting with N0 and parsing the text back rounds the discount to a whole number.
            // For example, a SubTotalPrice of 12346 at 10% gives 1234.6, which becomes "1,235" and
            // then 1235.
            myitem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", myitem.DiscountValue));

            gridView1.SetRowCellValue(rowHandle, "DiscountValue", myitem.DiscountValue);
            myitem.TotalBeforMaliatAvarez = myitem.SubTotalPrice - myitem.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myitem.TotalBeforMaliatAvarez);
            myitem.Maliat = 0;
            myitem.Avarez = 0;
            if (productInRowInvoiceF.Include_MaliatAvarez)
            {
                myitem.Maliat = productInRowInvoiceF.Maliat * myitem.TotalBeforMaliatAvarez / 100;
                myitem.Avarez = productInRowInvoiceF.Avarez * myitem.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", myitem.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", myitem.Avarez);
            myitem.TotalPrice = myitem.TotalBeforMaliatAvarez + myitem.Maliat + myitem.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myitem.TotalPrice);

        }

        /// <summary>
        /// Uses the same guards as the Few editor: an empty value, or a value ending in ".", is
        /// skipped until the number is complete.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
            {
                return;
            }
            if (Convert.ToString(edit.EditValue) == "")
            {
                return;
            }
            if(Convert.ToString(edit.EditValue).EndsWith("."))
            {
                return;

            }
            decimal dicountpercent = Convert.ToDecimal(edit.EditValue);
            CallDiscountPercentChanged(this.gridView1.FocusedRowHandle, dicountpercent);
        }
        /// <summary>
        /// Sets a fixed DiscountValue on the row and recomputes the totals without touching
        /// DiscountPercent.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            ProductOrderItemGrid_DapperDATA myitem = this.gridView1.GetRow(rowHandle) as ProductOrderItemGrid_DapperDATA;
            if (myitem == null)
            {
                return;
            }
            myitem.DiscountValue = myvalue;
           
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", myitem.DiscountValue);
            // TotalBeforMaliatAvarez is written before the product lookup, so a missing product
            // leaves the new discount and subtotal next to the old tax and total cells.
            myitem.TotalBeforMaliatAvarez = myitem.SubTotalPrice - myitem.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myitem.TotalBeforMaliatAvarez);
            ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(myitem.ProductId);
            if (productInRowInvoiceF == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);                 
                return;
            }
            myitem.Maliat = 0;
            myitem.Avarez = 0;
            if (productInRowInvoiceF.Include_MaliatAvarez)
            {
                myitem.Maliat = productInRowInvoiceF.Maliat * myitem.TotalBeforMaliatAvarez / 100;
                myitem.Avarez = productInRowInvoiceF.Avarez * myitem.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", myitem.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", myitem.Avarez);
            myitem.TotalPrice = myitem.TotalBeforMaliatAvarez + myitem.Maliat + myitem.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myitem.TotalPrice);
            if (myitem.Price == 0)
            {
                myitem.Description = _EshantionText;
            }
            else
            {
                if (myitem.Description.IndexOf(_EshantionText) >= 0)
                {
                    myitem.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", myitem.Description);
            // A discount that makes TotalPrice negative is undone by calling this method again
            // with 0, which recomputes the whole row. That second call cannot loop, because its
            // DiscountValue is not above 0. For example, a SubTotalPrice of 5000 with a discount
            // of 6000 is reset.
            if(myitem.TotalPrice<0 && myitem.DiscountValue>0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                this.CallDiscountValueChanged(rowHandle, 0);
                DevExpress.XtraEditors.XtraMessageBox.Show(this,"کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");
                return;
            }


        }

        /// <summary>
        /// Uses TryParse rather than an EndsWith check, so any text that does not parse, such as a
        /// value half typed, is ignored without an error.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
            {
                return;
            }
            if (Convert.ToString(edit.EditValue) == "")
            {
                return;
            }
            decimal dicountvalue;
            if (!decimal.TryParse(Convert.ToString(edit.EditValue), out dicountvalue))
            {
                return;
            }
            CallDiscountValueChanged(this.gridView1.FocusedRowHandle, dicountvalue);
        }
        /// <summary>
        /// Passes the typed Maliat amount for the focused row to CallMaliatChanged.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
            {
                return;
            }
            if (Convert.ToString(edit.EditValue) == "")
            {
                return;
            }
            decimal mymaliat = Convert.ToDecimal(edit.EditValue);
            CallMaliatChanged(this.gridView1.FocusedRowHandle, mymaliat);
        }
        /// <summary>
        /// Rebuilds TotalPrice from SubTotalPrice, the typed Maliat, the row's current Avarez and
        /// its DiscountValue. Only TotalPrice is written back here.
        /// </summary>
        private void CallMaliatChanged(int rowHandle, decimal myvalue)
        {
            ProductOrderItemGrid_DapperDATA myitem = this.gridView1.GetRow(rowHandle) as ProductOrderItemGrid_DapperDATA;

            myitem.TotalPrice = myitem.SubTotalPrice + myvalue + myitem.Avarez - myitem.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myitem.TotalPrice);            
        }

        /// <summary>
        /// Passes the typed Avarez amount for the focused row to CallAvarezChanged.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
            {
                return;
            }
            if (Convert.ToString(edit.EditValue) == "")
            {
                return;
            }
            decimal myavarez = Convert.ToDecimal(edit.EditValue);
            CallAvarezChanged(this.gridView1.FocusedRowHandle, myavarez);
        }
    }
}
