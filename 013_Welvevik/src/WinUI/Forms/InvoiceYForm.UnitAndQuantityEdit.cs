/*
 * Edits the invoice item rows in gridView1 and always acts on the focused row. When a unit,
 * quantity or discount percent changes, the handlers look up conversion factors and prices and
 * recompute the row's money columns, writing each value back with SetRowCellValue. A unit change
 * sets FewInUOM and Price, then hands off to CallPriceChanged and CallDiscountPercentChanged. A
 * quantity change runs CallFewChanged, which works down the chain from ProductArea through
 * SubTotalPrice, DiscountValue, Maliat and Avarez to TotalPrice and Porsant. A row focus change
 * sets which broker columns can be edited and pushes the items into an auto-save record, creating
 * that record's header the first time. Other handlers filter keystrokes, reject negative rows,
 * format cell text and fill the AnbarId and UOMId lookups from the focused row's ProductId.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using Stimulsoft.Report;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors.Controls;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs when the user picks a unit in the focused row's UOM lookup. It first checks that
        /// the product is still linked to the row's Anbar, then sets FewInUOM from the unit's
        /// conversion factor. Next it picks a base price from the customer's sell type and finally
        /// writes ProductCode, Price and DiscountPercent for the chosen unit.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the active lookup editor, so its EditValue holds the newly picked unit
            // before the grid posts it to the row.
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit == null)
                return;

            int uomId = Convert.ToInt32(myLookUpEdit.EditValue);
            int rowhandle = gridView1.FocusedRowHandle;
            InvoiceYItemGrid_DapperDATA myrow = gridView1.GetRow(rowhandle) as InvoiceYItemGrid_DapperDATA;
            if (myrow == null) return;

            // A zero id means no Product_Anbar record links this Anbar and product any more. The
            // handler shows the message and leaves the row unchanged.
            if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(myrow.AnbarId, myrow.ProductId) == 0)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            else
            {
                #region "محاسبه تعداد در واحد شمارش"
                // FewInUOM is 1 for the base unit and also when no conversion record matches the
                // chosen unit. For example, with a piece as the base unit and a box whose
                // ConvertionFactor is 12, picking the box sets FewInUOM to 12.
                decimal few = 1;
                if (myrow.BaseUOMId == uomId)
                {
                    few = 1;
                }
                else
                {
                    Pro_UOMDATA a = m_ProUOMDA.GetByProductId_UOMId(myrow.ProductId, uomId);
                    // The returned record's UOMId is compared with the chosen unit, and on a
                    // mismatch the factor falls back to 1.
                    if (a.UOMId == uomId)
                    {
                        few = a.ConvertionFactor;
                    }
                    else
                    {
                        few = 1;
                    }
                }
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", few);
                #endregion
                #region "بدست آوردن قیمت"

                decimal price_of_Anbar_Product = 0;
                // The customer comes from lookUpEdit_Customer. Sell type 1 uses the product's own
                // prices, and any other sell type uses that type's price list.
                CustomerData myCustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myrow.AnbarId, myrow.ProductId);
                if (myCustomer.SellTypeId != 1)
                {
                    price_of_Anbar_Product = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_AnbarDATA.TheProduct.ProductId, myCustomer.SellTypeId).Price;
                    // A zero price from the sell type list is only warned about, and the row is
                    // still priced at zero.
                    if (price_of_Anbar_Product == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    // The discounted sale price wins only when the product is flagged for it and
                    // that price is positive. Otherwise the customer's PriceByLastKharid flag
                    // chooses PurchasePrice over SalePrice.
                    if (myProduct_AnbarDATA.TheProduct.IsSaleWithDiscount && myProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                    {
                        price_of_Anbar_Product = myProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        if (myCustomer.PriceByLastKharid)
                            price_of_Anbar_Product = myProduct_AnbarDATA.TheProduct.PurchasePrice;
                        else
                            price_of_Anbar_Product = myProduct_AnbarDATA.TheProduct.SalePrice;
                    }
                }
                // For the base unit, the price is used as is and DiscountPercent comes from the
                // product, then the method returns. On this path CallDiscountPercentChanged is not
                // called.
                if (myrow.BaseUOMId == uomId)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", myProduct_AnbarDATA.TheProduct.ProductCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", price_of_Anbar_Product);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", myProduct_AnbarDATA.TheProduct.PercentDiscount);
                    CallPriceChanged(gridView1.FocusedRowHandle, price_of_Anbar_Product);
                    return;
                }
                // For any other unit, the product's record for that unit supplies the code, the
                // discount and, for sell type 1, the price.
                Pro_UOMDATA b = m_ProUOMDA.GetByProductId_UOMId(myProduct_AnbarDATA.TheProduct.ProductId, uomId);
                if (b.UOMId == uomId)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", b.ProductCode);
                    // This branch reads the sell type from my_InvoiceDATA.theCustomer, not from
                    // myCustomer. The unit price is FewInUOM times the base price, rounded to a
                    // whole number through the N0 format and parsed back. For example, 12 × 1500.2
                    // = 18002.4, which becomes "18,002" and then 18002.
                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        decimal few1 = (myrow.FewInUOM) * (price_of_Anbar_Product);
                        few1 = Convert.ToDecimal(String.Format("{0:N0}", few1));
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", few1);
                        CallPriceChanged(gridView1.FocusedRowHandle, few1);
                        if (few1 == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        // For sell type 1, the unit's own SalePrice replaces the price computed
                        // above.
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", b.SalePrice);
                        CallPriceChanged(gridView1.FocusedRowHandle, b.SalePrice);
                    }
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", b.PercentDiscount);
                    CallDiscountPercentChanged(gridView1.FocusedRowHandle, b.PercentDiscount);
                }
                else
                {                    
                    // When the product has no record for this unit, both price and discount are
                    // set to zero and both recalculations run.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                    CallPriceChanged(gridView1.FocusedRowHandle, 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                    CallDiscountPercentChanged(gridView1.FocusedRowHandle, 0);
                }
                #endregion
            }
        }
        #region "Row Event"

        /// <summary>
        /// Runs each time focus moves to another row. It sets which broker columns can be edited
        /// for the new row and then saves the items to the auto-save record.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            InvoiceYItemGrid_DapperDATA row = gridView1.GetRow(e.FocusedRowHandle) as InvoiceYItemGrid_DapperDATA;
            // A focused handle with no data row skips the column rules. It only saves items when
            // the auto-save record already has some.
            if (row == null)
            {
                if(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {
                    Update_InvoiceItemAutoSave();
                }
                return;
            }
            if (row.VasetehId > 0)
            {
                // SahmVaseteh and Porsant can be edited only on rows that have a VasetehId. The
                // user must also have the EditSahmeVasetehInInvoice permission or be a SuperVisor.
                if (!HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice && HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
                }
                else
                {
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = true;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = true;
                }
            }
            else
            {
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
            }
            //Is_New_Invoice
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
            {


                // An empty item list means no auto-save header exists yet. The header is filled
                // from the form's controls and given the next number for this invoice type. It is
                // inserted and its id is kept in InvoiceAutoSaveId before
                // Update_InvoiceItemAutoSave runs.
                my_InvoiceAutoSaveDapperDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
                my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue);
                my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;
                my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);

                InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);
                Update_InvoiceItemAutoSave();
                return;
            }
            Update_InvoiceItemAutoSave();


        }

        /// <summary>
        /// Blocks the row from posting while Few or any computed money column is negative. Setting
        /// e.Valid to false makes the grid show ErrorText and keep the row open for editing.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            #region "بررسى اینکه تعداد ، کمتر از صفر نباشد"

            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            // The row is read through the focused handle, not through the event's row argument.
            int rowHandle = gridView1.FocusedRowHandle;
            InvoiceYItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoiceYItemGrid_DapperDATA;
             
            if (row.TotalBeforMaliatAvarez < 0 || row.SubTotalPrice < 0 || row.Maliat < 0 || row.Avarez < 0 || row.TotalPrice < 0 || row.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
            }
            #endregion
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // ListSourceRowIndex is int.MinValue for cells that have no data-source row behind
            // them, and those keep their default text.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                switch (e.Column.FieldName)
                {
                    case "Few":
                    case "FewInUOM":
                    case "Arz":
                    case "Tool":
                    case "ProductArea":
                    case "Price":
                    case "PurchasePrice":
                    case "AvePurchasePrice":
                    case "SahmVaseteh":
                    case "Mazad":
                    case "Kasri":
                    case "MandehOfMazadKasri":
                    case "DiscountPercent":
                    case "Vazn":

                        if (e.Value == null)
                        {
                            return;
                        }
                        // Quantity, size, price and percent columns are passed through
                        // FixedMyNumber, and a null value keeps the default text.
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                    case "SubTotalPrice":
                    case "TotalBeforMaliatAvarez":
                    case "TotalPrice":
                    case "Maliat":
                    case "Avarez":
                    case "DiscountValue":
                    case "Porsant":

                        if (e.Value != null)
                        {
                            // Money columns are shown as whole numbers with group separators, so
                            // 1234567.6 is displayed as 1,234,568.
                            e.DisplayText = String.Format("{0:N0}", Convert.ToDecimal(e.Value));
                        }
                        break;
                }
            }
        }
        #endregion

         

       
        
        #region "Few Column"
        /// <summary>
        /// Lets through only '.', characters that char.IsNumber accepts and backspace (char 8). Any
        /// other key is marked handled and swallowed. char.IsNumber also accepts Unicode digits
        /// from other scripts.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the popup's columns from the current data source each time it opens. It then
        /// hides CustomerId and sets a caption on CustomerName.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit sndr = sender as LookUpEdit;
            if (sndr != null)
            {
                sndr.Properties.PopulateColumns();
                if (sndr.Properties.Columns.Count > 0)
                {
                    sndr.Properties.Columns["CustomerId"].Visible = false;
                    sndr.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }

        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view == null) return;
            // On the new item row, the editor is marked as modified so the grid treats its value
            // as entered even if the user does not change it.
            if (view.IsNewItemRow(view.FocusedRowHandle)) view.ActiveEditor.IsModified = true;
            if (view.ActiveEditor is LookUpEdit)
            {
                object ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                LookUpEdit lookUpEdit = view.ActiveEditor as LookUpEdit;
                // With no product chosen yet, the lookup gets no list, so no Anbar or unit can be
                // picked.
                if (Convert.ToString(ProductId) == "")
                {
                    lookUpEdit.Properties.DataSource = null;
                    return;
                }
                string colname = view.FocusedColumn.FieldName;

                switch (colname)
                {
                    case "AnbarId":
                        string kitstr = " ";
                        // kitstr is a fragment appended to the Anbar query. When the kit string
                        // contains "InvoiceTahvil", it leaves out the Anbar stored in
                        // AnbarAmaniId_InvoiceTahvil.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            kitstr = " AND (dbo.Product_Anbar.AnbarId<>" + this.AnbarAmaniId_InvoiceTahvil + ")";
                        }
                        List<AnbarDTO> AnbarDataList = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId), kitstr);
                        lookUpEdit.Properties.DataSource = AnbarDataList;
                        lookUpEdit.Properties.DisplayMember = "AnbarName";
                        lookUpEdit.Properties.ValueMember = "AnbarId";
                        // DropDownRows is one more than the list length, so every entry shows
                        // without scrolling.
                        lookUpEdit.Properties.DropDownRows = AnbarDataList.Count + 1;
                        break;
                    case "UOMId":
                        // The unit lookup lists only the units defined for the focused product.
                        List<UOMDTO> UOMDataList = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));
                        lookUpEdit.Properties.DataSource = UOMDataList;
                        lookUpEdit.Properties.DisplayMember = "UOMName";
                        lookUpEdit.Properties.ValueMember = "UOMId";
                        lookUpEdit.Properties.DropDownRows = UOMDataList.Count + 1;
                        break;
                }
            }
        }
        #region "Maliat Column"

        /// <summary>
        /// Uses the same key filter as the Few column.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region "Avarez Column"

        /// <summary>
        /// Uses the same key filter as the Few column.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }

        #endregion
        #region "Few Method"

        /// <summary>
        /// Recomputes the whole row from a new quantity. For example, Few 2, Tool 3 and Arz 0.5
        /// give ProductArea 3, and with Price 1000 SubTotalPrice is 3000. A 10% discount gives 300,
        /// leaving 2700. Maliat 9% adds 243 and Avarez 3% adds 81, for a TotalPrice of 3024. A
        /// SahmVaseteh of 5 then gives a Porsant of 151.2.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {

            decimal few = myvalue;

            // The limit applies only when the MaxFewInvoiceCheck setting is on, and it compares
            // against MaxFewInvoice.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
            {
                // Answering No refuses the quantity and leaves the row as it was.
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }

            InvoiceYItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoiceYItemGrid_DapperDATA;
            if (row == null) return;


            row.Few = few;
            gridView1.SetRowCellValue(rowHandle, "Few", row.Few);

            //حجم
            row.ProductArea = row.Few * row.Tool * row.Arz;
            gridView1.SetRowCellValue(rowHandle, "ProductArea", row.ProductArea);

            //مبلغ قبل تخفیف
            row.SubTotalPrice = row.ProductArea * row.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", row.SubTotalPrice);

            // The product is looked up after Few, ProductArea and SubTotalPrice are already
            // written. If it is missing, the later columns keep their old values.
            ProductInRowInvoiceFDATA product = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
            if (product == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            //تخفیف
            if (row.DiscountPercent > 0)
            {
                if (product.ForceDiscountByValue)
                {
                    row.DiscountValue = few * product.DiscountValue;
                }
                else
                {
                    row.DiscountValue = (row.SubTotalPrice * row.DiscountPercent) / 100;
                }
            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);

            //مبلغ کل قبل مالیات و عوارض
            row.TotalBeforMaliatAvarez = ((row.SubTotalPrice) - (row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);

            //عوارض

            row.Maliat = 0;
            row.Avarez = 0;
            // Maliat and Avarez are percentages of the pre-tax total, and they stay zero unless
            // the product includes them.
            if (product.Include_MaliatAvarez)
            {
                row.Maliat = (product.Maliat * row.TotalBeforMaliatAvarez) / 100;
                row.Avarez = (product.Avarez * row.TotalBeforMaliatAvarez) / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);

            //مبلغ کل
            row.TotalPrice = row.TotalBeforMaliatAvarez + (row.Maliat) + (row.Avarez);
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

            // A zero price puts _EshantionText into Description. A nonzero price clears
            // Description whenever it contains that text, which removes any other text in it too.
            if (row.Price == 0)
            {
                row.Description = _EshantionText;
            }
            else if (row.Description.IndexOf(_EshantionText) >= 0)
            {
                row.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", row.Description);

            //پورسانت واسطه
            if (row.VasetehId > 0)
            {
                row.Porsant = (row.TotalPrice * row.SahmVaseteh) / 100;
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }
            else
            {
                row.SahmVaseteh = 0;
                row.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", row.SahmVaseteh);
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }

            // Vazn is computed only when the kit string contains "Vazn", as quantity × FewInUOM ×
            // the product's Vazn.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                row.Vazn = few * row.FewInUOM * product.Vazn;
                gridView1.SetRowCellValue(rowHandle, "Vazn", row.Vazn);
            } 
            // The row returned by CheckMazadKasriColumn is only assigned to the local variable.
            row = CheckMazadKasriColumn(row);

        }

        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit sndr = sender as TextEdit;
            if (sndr == null)
            {
                return;
            }
            // An empty value or one ending in '.' is skipped, so a partly typed entry such as "2."
            // is not parsed until the next digit arrives.
            if (Convert.ToString(sndr.EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(sndr.EditValue).EndsWith("."))
            {
                return;
            }
            // The text is parsed with the current culture's number format.
            decimal few = Convert.ToDecimal(Convert.ToString(sndr.EditValue));
            CallFewChanged(gridView1.FocusedRowHandle, few);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceYItemGrid_DapperDATA _row && _row.Few != few)
                sndr.EditValue = _row.Few;
        }
        #endregion
        #region "DiscountPercent Method"

        /// <summary>
        /// Recomputes the discount and every later column from a new percent. The product is
        /// checked before anything is written, so a missing product leaves the row unchanged.
        /// Unlike CallFewChanged, the discount is always taken from the percent and
        /// ForceDiscountByValue is not consulted.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoiceYItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoiceYItemGrid_DapperDATA;
            if (row == null) return;
            ProductInRowInvoiceFDATA product = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
            if (product == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            row.DiscountPercent = myvalue;
            // A percent above 100 is capped at 100 and written back to the cell.
            if (row.DiscountPercent > 100)
            {
                row.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", row.DiscountPercent);
            }
            row.DiscountValue = (row.SubTotalPrice * row.DiscountPercent) / 100;
            // The discount is rounded to a whole number through the N0 format. For example, a
            // subtotal of 3333 at 15% gives 499.95, which becomes "500" and then 500.
            row.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);

            row.TotalBeforMaliatAvarez = ((row.SubTotalPrice) - (row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);

            row.Maliat = 0;
            row.Avarez = 0;
            if (product.Include_MaliatAvarez)
            {
                row.Maliat = (product.Maliat * row.TotalBeforMaliatAvarez) / 100;
                row.Avarez = (product.Avarez * row.TotalBeforMaliatAvarez) / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);

            row.TotalPrice = row.TotalBeforMaliatAvarez + (row.Maliat) + (row.Avarez);
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

            if (row.Price == 0)
            {
                row.Description = _EshantionText;
            }
            else if (row.Description.IndexOf(_EshantionText) >= 0)
            {
                row.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", row.Description);

            if (row.VasetehId > 0)
            {
                row.Porsant = (row.TotalPrice * row.SahmVaseteh) / 100;
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }
            else
            {
                row.SahmVaseteh = 0;
                row.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", row.SahmVaseteh);
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }
        }



        /// <summary>
        /// Applies the same empty and trailing-dot guards as the Few editor before passing the
        /// percent to CallDiscountPercentChanged.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit sndr = sender as TextEdit;
            if (sndr == null)
            {
                return;
            }
            if (Convert.ToString(sndr.EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(sndr.EditValue).EndsWith("."))
            {
                return;
            }

            decimal discountPercent = Convert.ToDecimal(sndr.EditValue);
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, discountPercent);
        }

        #endregion
    }
}
