/*
 * Handles the editing side of an invoice form. When a grid cell editor opens, it fills that
 * column's lookup from the row's product, and the Call...Changed methods recompute a row's money
 * fields after its quantity, price, discount percent or discount value changes. Each recompute
 * reads the bound InvoiceRItemGrid_DapperDATA row by handle, updates its fields, and writes each
 * result back with SetRowCellValue in a fixed chain: subtotal, discount, pre-tax total, Maliat and
 * Avarez, total, then the description marker. The rest selects the customer through a list dialog
 * or a code, phone or mobile search, and totals a product's quantity per warehouse across grid or
 * saved rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections;
using Stimulsoft.Report;
using DevExpress.XtraBars;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Stimulsoft.Report.Components;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {

        #region GridView

        /// <summary>
        /// Runs each time a cell editor opens, so the lookup lists are rebuilt for the focused row
        /// from that row's current product rather than set once for the whole column.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView View = sender as ColumnView;
            if (View == null)
                return;

            // On the new-item row, flagging the editor as modified makes the grid post its value
            // when it closes, even if the user leaves it unchanged.
            if (View.IsNewItemRow(View.FocusedRowHandle))
                View.ActiveEditor.IsModified = true;

            if (View.ActiveEditor is LookUpEdit)
            {
                gridView1.GetFocusedRowCellValue("AnbarId");
                object Product_Id = gridView1.GetFocusedRowCellValue("ProductId");
                gridView1.GetFocusedRowCellValue("UOMId");
                gridView1.GetFocusedRowCellValue("VasetehId");
                object FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");

                LookUpEdit _LookUpEdit = View.ActiveEditor as LookUpEdit;

                // Any lookup column other than ProductId needs a product first. With no product,
                // the value converts to "", the list is emptied and nothing can be picked.
                if (View.FocusedColumn.FieldName != "ProductId")
                    if (System.Convert.ToString(Product_Id) == "")
                    {
                        _LookUpEdit.Properties.DataSource = null;
                        return;
                    }

                // Columns not listed here, ProductId included, keep whatever data source their
                // editor already has.
                switch (View.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        string ExtraFilter = " ";

                        // With the InvoiceTahvil kit, the warehouse held in
                        // AnbarAmaniId_InvoiceTahvil is left out through an extra SQL condition
                        // appended to the query. Otherwise the filter passed is just a space.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            ExtraFilter = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }

                        List<AnbarDTO> myData = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(System.Convert.ToInt32(Product_Id),ExtraFilter);
                        
                        _LookUpEdit.Properties.DataSource = myData;
                        _LookUpEdit.Properties.DisplayMember = "AnbarName";
                        _LookUpEdit.Properties.ValueMember = "AnbarId";
                        _LookUpEdit.Properties.DropDownRows = myData.Count + 1;
                        return;
                    case "UOMId":
                        List<UOMDTO> myUOMData = m_UOMDA.FindAllUOMOfProduct(System.Convert.ToInt32(Product_Id));

                        _LookUpEdit.Properties.DataSource = myUOMData;
                        _LookUpEdit.Properties.DisplayMember = "UOMName";
                        _LookUpEdit.Properties.ValueMember = "UOMId";
                        _LookUpEdit.Properties.DropDownRows = myUOMData.Count + 1;
                        return;
                    case "Price":
                        ProductData Product_Cls = m_ProductDA.GetSimpleByIdByDapper(Convert.ToInt32(Product_Id));

                        InvoicePriceColumnDTO NormalPrice = new InvoicePriceColumnDTO();
                        NormalPrice.Pro_SellTypeId = 0;
                        NormalPrice.SellTypeName = "قیمت معمولی";
                        // The normal price is the product's SalePrice times the row's FewInUOM,
                        // e.g. 2,500 × 12 = 30,000 for a row whose unit holds 12.
                        decimal TotalPrice = Product_Cls.SalePrice * Convert.ToDecimal(FewInUOM);
                        // N0 formatting rounds to a whole number with group separators, and
                        // Convert.ToDecimal parses it back under the same current culture, so
                        // 12,345.6 becomes 12,346.
                        NormalPrice.Price = Convert.ToDecimal(String.Format("{0:N0}", TotalPrice));

                        List<InvoicePriceColumnDTO> myDataPrice = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(System.Convert.ToInt32(Product_Id));
                        // The normal price, with Pro_SellTypeId 0, is inserted at index 0 so it is
                        // listed first, ahead of the product's sell-type prices.
                        myDataPrice.Insert(0, NormalPrice);

                        // Display and value members are both Price, so choosing an entry puts that
                        // amount straight into the Price cell.
                        _LookUpEdit.Properties.DataSource = myDataPrice;
                        _LookUpEdit.Properties.DisplayMember = "Price";
                        _LookUpEdit.Properties.ValueMember = "Price";
                        _LookUpEdit.Properties.DropDownRows = myDataPrice.Count + 1;
                        return;
                }
            }
        }
        /// <summary>
        /// Applies a new quantity to the row and recomputes its money fields in order. Example: Few
        /// 3, Price 1,000, DiscountPercent 10 without a forced value, Maliat 9 and Avarez 3 give
        /// subtotal 3,000, discount 300, pre-tax 2,700, Maliat 243, Avarez 81 and total 3,024.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal Few = myvalue;
            // The cap applies only when MaxFewInvoiceCheck is on, and only to quantities strictly
            // above MaxFewInvoice. Both settings are read on every call.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") == true && Few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
            {
                DialogResult myresult;
                // Answering No refuses the quantity and leaves the row as it was.
                myresult = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " تعداد کالا را بیشتر از حد مجاز وارد نموده اید." + "  " + "\n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (myresult != DialogResult.Yes)
                    return;
            }

            


            InvoiceRItemGrid_DapperDATA Row = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            // Rows that are not InvoiceRItemGrid_DapperDATA are left without any change.
            if (Row == null) return;

            Row.Few = Few;
            gridView1.SetRowCellValue(rowHandle, "Few", Row.Few);

            Row.SubTotalPrice = Row.Few * Row.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", Row.SubTotalPrice);

            // The product's discount and tax settings come fresh from the database. If the product
            // is missing, the new Few and subtotal already written stay, but the discount and
            // totals are not recomputed.
            ProductInRowInvoiceFDATA myProductData = m_ProductDA.GetProductInRowInvoiceF(Row.ProductId);

            if (myProductData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            //محاسبه تخفیف

            if (Row.DiscountPercent > 0)
            {
                // A product with ForceDiscountByValue uses its per-unit DiscountValue times the
                // quantity (e.g. 4 × 50 = 200) instead of the percentage. When DiscountPercent is
                // 0, the row's existing DiscountValue is kept, so an amount entered directly
                // survives quantity changes.
                if (myProductData.ForceDiscountByValue == true)
                {
                    Row.DiscountValue = Few * myProductData.DiscountValue;
                }
                else
                {
                    Row.DiscountValue = (Row.SubTotalPrice * Row.DiscountPercent) / 100;
                }
            }

            gridView1.SetRowCellValue(rowHandle, "DiscountValue", Row.DiscountValue);



            Row.TotalBeforMaliatAvarez = Row.SubTotalPrice - Row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", Row.TotalBeforMaliatAvarez);

            // Maliat and Avarez are cleared first, so a product without Include_MaliatAvarez drops
            // any earlier amounts. Otherwise both are percentages of the pre-tax total.
            Row.Maliat = 0;
            Row.Avarez = 0;
            if (myProductData.Include_MaliatAvarez == true)
            {
                Row.Maliat = (myProductData.Maliat * Row.TotalBeforMaliatAvarez / 100);
                Row.Avarez = (myProductData.Avarez * Row.TotalBeforMaliatAvarez / 100);
            }


            gridView1.SetRowCellValue(rowHandle, "Maliat", Row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", Row.Avarez);

            Row.TotalPrice = Row.TotalBeforMaliatAvarez + Row.Maliat + Row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", Row.TotalPrice);

            // A zero price marks the row with _EshantionText. A nonzero price clears the whole
            // description whenever it contains that text, so any other words in it are lost too.
            if (Row.Price == 0)
            {
                Row.Description = _EshantionText;
            }
            else
            {
                if (Row.Description.IndexOf(_EshantionText) >= 0)
                    Row.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", Row.Description);

        }
        /// <summary>
        /// Sets a discount percentage and derives the discount from it, always as a share of the
        /// current subtotal. Unlike the quantity and price paths, ForceDiscountByValue is not
        /// consulted here.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoiceRItemGrid_DapperDATA Row = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (Row == null) return;


            // The product is checked before anything changes, so a missing product leaves the row
            // exactly as it was.
            ProductInRowInvoiceFDATA myProductData = m_ProductDA.GetProductInRowInvoiceF(Row.ProductId);

            if (myProductData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }


            Row.DiscountPercent = myvalue;
            // Percentages above 100 are capped at 100, and only then is the cell rewritten.
            // Otherwise the value is set on the row object alone.
            if (Row.DiscountPercent > 100)
            {
                Row.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", Row.DiscountPercent);
            }

            Row.DiscountValue = (Row.SubTotalPrice * Row.DiscountPercent) / 100;
            // The discount is rounded to a whole amount through N0 formatting, e.g. 10% of 12,347
            // is 1,234.7 and becomes 1,235.
            Row.DiscountValue = System.Convert.ToDecimal(String.Format("{0:N0}", Row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", Row.DiscountValue);

            Row.TotalBeforMaliatAvarez = Row.SubTotalPrice - Row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", Row.TotalBeforMaliatAvarez);



            Row.Maliat = 0;
            Row.Avarez = 0;
            if (myProductData.Include_MaliatAvarez == true)
            {
                Row.Maliat = (myProductData.Maliat * Row.TotalBeforMaliatAvarez / 100);
                Row.Avarez = (myProductData.Avarez * Row.TotalBeforMaliatAvarez / 100);
            }


            gridView1.SetRowCellValue(rowHandle, "Maliat", Row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", Row.Avarez);

            Row.TotalPrice = Row.TotalBeforMaliatAvarez + Row.Maliat + Row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", Row.TotalPrice);



            if (Row.Price == 0)
            {
                Row.Description = _EshantionText;
            }
            else
            {
                if (Row.Description.IndexOf(_EshantionText) >= 0)
                    Row.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", Row.Description);

        }
        /// <summary>
        /// Takes the discount as an amount rather than a percentage, leaving DiscountPercent
        /// untouched, and rebuilds the pre-tax total, taxes and total from it.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            InvoiceRItemGrid_DapperDATA Row = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (Row == null) return;

            Row.DiscountValue = myvalue;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", Row.DiscountValue);

            Row.TotalBeforMaliatAvarez = Row.SubTotalPrice - Row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", Row.TotalBeforMaliatAvarez);

            // Here the product lookup comes after the discount and pre-tax total are written, so a
            // missing product leaves those two updated and the taxes and total unchanged.
            ProductInRowInvoiceFDATA myProductData = m_ProductDA.GetProductInRowInvoiceF(Row.ProductId);

            if (myProductData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            Row.Maliat = 0;
            Row.Avarez = 0;
            if (myProductData.Include_MaliatAvarez == true)
            {
                Row.Maliat = (myProductData.Maliat * Row.TotalBeforMaliatAvarez / 100);
                Row.Avarez = (myProductData.Avarez * Row.TotalBeforMaliatAvarez / 100);
            }


            gridView1.SetRowCellValue(rowHandle, "Maliat", Row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", Row.Avarez);

            Row.TotalPrice = Row.TotalBeforMaliatAvarez + Row.Maliat + Row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", Row.TotalPrice);


            if (Row.Price == 0)
            {
                Row.Description = _EshantionText;
            }
            else
            {
                if (Row.Description.IndexOf(_EshantionText) >= 0)
                    Row.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", Row.Description);

            // A discount larger than the row allows makes TotalPrice negative, e.g. subtotal 1,000
            // with discount 1,200 gives pre-tax -200. The discount is then reset and the method
            // calls itself with 0 to rebuild the row; that call stops because the DiscountValue >
            // 0 test fails.
            if (Row.TotalPrice < 0 && Row.DiscountValue > 0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");
            }

        }
        /// <summary>
        /// Keeps only digits (Char.IsNumber also admits non-ASCII digits), the dot and backspace
        /// (char 8). Every other key is swallowed by setting Handled.
        /// </summary>
        private void textEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }
        private void groupControl_Invoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        }
        /// <summary>
        /// Applies a new unit price, then follows the same chain as the quantity path: subtotal
        /// from Few, discount forced per unit or by percentage, pre-tax total, taxes, total and
        /// description.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal Price = myvalue;
            // As with the quantity cap, the check runs only when MaxPriceInvoiceCheck is on and
            // the price is strictly above MaxPriceInvoice.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") == true && Price > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
            {
                DialogResult myresult;
                // The question repeats until Yes for a price the program already wrote into the row
                // (the whole column's change, a unit's price); only a price typed into the open
                // price cell, not yet in the row, is refused by No, which leaves the row as it was.
                do
                {
                    myresult = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  " + "\n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (myresult != DialogResult.Yes && gridView1.GetRow(rowHandle) is InvoiceRItemGrid_DapperDATA _oldRow && _oldRow.Price != Price)
                        return;
                } while (myresult != DialogResult.Yes);
            }

            
            InvoiceRItemGrid_DapperDATA Row = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (Row == null) return;

            // The price is set on the row object only; no SetRowCellValue call for Price is made
            // here.
            Row.Price = Price;

            Row.SubTotalPrice = Row.Few * Row.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", Row.SubTotalPrice);

            ProductInRowInvoiceFDATA myProductData = m_ProductDA.GetProductInRowInvoiceF(Row.ProductId);

            if (myProductData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            //محاسبه تخفیف

            if (Row.DiscountPercent > 0)
            {
                if (myProductData.ForceDiscountByValue == true)
                {
                    Row.DiscountValue = Row.Few * myProductData.DiscountValue;
                }
                else
                {
                    Row.DiscountValue = (Row.SubTotalPrice * Row.DiscountPercent) / 100;
                }
            }

            gridView1.SetRowCellValue(rowHandle, "DiscountValue", Row.DiscountValue);



            Row.TotalBeforMaliatAvarez = Row.SubTotalPrice - Row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", Row.TotalBeforMaliatAvarez);

            Row.Maliat = 0;
            Row.Avarez = 0;
            if (myProductData.Include_MaliatAvarez == true)
            {
                Row.Maliat = (myProductData.Maliat * Row.TotalBeforMaliatAvarez / 100);
                Row.Avarez = (myProductData.Avarez * Row.TotalBeforMaliatAvarez / 100);
            }


            gridView1.SetRowCellValue(rowHandle, "Maliat", Row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", Row.Avarez);

            Row.TotalPrice = Row.TotalBeforMaliatAvarez + Row.Maliat + Row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", Row.TotalPrice);


            if (Row.Price == 0)
            {
                Row.Description = _EshantionText;
            }
            else
            {
                if (Row.Description.IndexOf(_EshantionText) >= 0)
                    Row.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", Row.Description);

        }



        #endregion

        #region

        #region Customer
        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == false)
                return;

            CustomerButtonClick("FullName", "");
        }
        /// <summary>
        /// Lets the user pick a customer in a CustomersList dialog opened with the column ColName
        /// and the text myChar, then reloads the buyer lookup. The two buttons pass "FullName" or
        /// "CustomerCode".
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // The current selection is saved before the dialog so it can be restored if the user
            // cancels.
            int OldId = 0;
            if (lookUpEdit_Customer.EditValue != null)
            {
                OldId = System.Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }

            Welvevik.WinUI.List.CustomersList _CustomersList = new Welvevik.WinUI.List.CustomersList(true, ColName, myChar, false);
            if (_CustomersList.ShowDialog() == DialogResult.OK)
            {
                // Both branches reload only customers with Kharid = 1 and IsActive = 1 through a
                // raw WHERE clause, so the lookup reflects the database as it is after the dialog
                // closes.
                List<CustomerSimpleDTO> myCustomerC = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

                lookUpEdit_Customer.Properties.DataSource = myCustomerC;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";




                // After OK, the chosen CustomerId is selected only when the list is not empty and
                // the id is positive. Otherwise the lookup is cleared.
                if (myCustomerC.Count > 0 && _CustomersList.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = _CustomersList.myCustomerData.CustomerId;
                    return;
                }
                else
                    lookUpEdit_Customer.EditValue = null;
            }
            else
            {
                List<CustomerSimpleDTO> myCustomerC = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

                lookUpEdit_Customer.Properties.DataSource = myCustomerC;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                
                
                if (myCustomerC.Count > 0)
                {
                    // After cancel, the old customer is restored if IsValidCustomerId still
                    // accepts it. Otherwise, or when nothing was selected, the first customer in
                    // the list is chosen, and an empty list clears the lookup.
                    if (OldId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(OldId, false) == true)
                        {
                            lookUpEdit_Customer.EditValue = OldId;
                            return;
                        }

                        lookUpEdit_Customer.EditValue = myCustomerC[0].CustomerId;
                    }
                    else
                        lookUpEdit_Customer.EditValue = myCustomerC[0].CustomerId;
                }
                else
                    lookUpEdit_Customer.EditValue = null;
            }
        }
        /// <summary>
        /// Enter in the code box looks up one customer by the trimmed code. Blank input does
        /// nothing; an unknown code, or a customer not marked Kharid, shows a message and leaves
        /// the selection as it is.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (System.Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
                    return;

                CustomerData _CustomerData = m_CustomerDA.GetByCustomerCodeByDapper(System.Convert.ToString(textEdit_CustomerCode.EditValue).Trim());
                if (_CustomerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد");
                    return;
                }

                if (_CustomerData.Kharid == false)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + _CustomerData.FullName + " بعنوان خریدار معرفی نشده است");
                    return;
                }


                lookUpEdit_Customer.EditValue = _CustomerData.CustomerId;
            }
        }
        /// <summary>
        /// Same flow as the code search, keyed on the office telephone.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (System.Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "")
                    return;

                CustomerData _CustomerData = m_CustomerDA.GetByOfficeTelByDapper(System.Convert.ToString(textEdit_OfficeTel.EditValue).Trim());
                if (_CustomerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این تلفن یافت نشد");
                    return;
                }

                if (_CustomerData.Kharid == false)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + _CustomerData.FullName + " بعنوان خریدار معرفی نشده است");
                    return;
                }


                lookUpEdit_Customer.EditValue = _CustomerData.CustomerId;
            }
        }
        /// <summary>
        /// Same flow again, keyed on the office mobile.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (System.Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
                    return;

                CustomerData _CustomerData = m_CustomerDA.GetByOfficeMobileByDapper(System.Convert.ToString(textEdit_OfficeMobile.EditValue).Trim());
                if (_CustomerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این موبایل یافت نشد");
                    return;
                }

                if (_CustomerData.Kharid == false)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + _CustomerData.FullName + " بعنوان خریدار معرفی نشده است");
                    return;
                }


                lookUpEdit_Customer.EditValue = _CustomerData.CustomerId;
            }
        }
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == false)
                return;

            CustomerButtonClick("CustomerCode", "");
        }

        #endregion

        #region User
        /// <summary>
        /// Copies the UserName column of the picked row into textEdit_User. This happens only when
        /// the lookup's rows are DataRowView items; otherwise the text box is left alone.
        /// </summary>
        private void lookUpEdit_User_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookUpEdit_User.EditValue == null)
                return;

            DataRowView dr_UserName = this.lookUpEdit_User.GetSelectedDataRow() as DataRowView;
            if (dr_UserName != null)
            {
                this.textEdit_User.EditValue = dr_UserName["UserName"];
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// A customer fails when blacklisted or not marked Kharid; any other customer passes.
        /// </summary>
        private bool IsValidCustomer(CustomerData CustData)
        {
            if (CustData.InBlackList == true) return false;

            if (CustData.Kharid == false) return false;

            return true;
        }
        /// <summary>
        /// Sums the quantity of one product in one warehouse over the invoice's saved items, each
        /// multiplied by its FewInUOM. For example, rows of 2 × 12 and 5 × 1 give 29.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal FewOfExistProductInDatabase = 0;

            IList<InvoiceItemData> ItemLists = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);
            for (int i = 0; i < ItemLists.Count; i++)
            {
                if (ItemLists[i].AnbarId == Anbar_Id && ItemLists[i].ProductId == Product_Id)
                {
                    FewOfExistProductInDatabase = FewOfExistProductInDatabase + (ItemLists[i].Few * ItemLists[i].FewInUOM);
                }
            }
            return FewOfExistProductInDatabase;
        }
        /// <summary>
        /// Same sum as FewOfExistProductInDatabase, but taken over the rows currently in the grid,
        /// unsaved ones included.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal FewOfCurrentProductInInvoice = 0;

            // Column filters are cleared first so DataRowCount and the row handles cover every
            // data row, not only the visible ones. Any filter the user set is removed as a side
            // effect.
            gridView1.ClearColumnsFilter();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                int pi = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));

                if (Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId")) == Anbar_Id && pi == Product_Id)
                {
                    FewOfCurrentProductInInvoice = FewOfCurrentProductInInvoice + (Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few")) * Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM")));
                }
            }
            return FewOfCurrentProductInInvoice;
        }

        /// <summary>
        /// Reads the distinct positive VasetehId values used by an invoice's items into the table
        /// myVasetehDT of a new DataSet.
        /// </summary>
        private DataSet GetVasetehSatriRows(int invoiceId)
        {
            DataSet myDS = new DataSet();
            using (SqlConnection myConn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myComm = new SqlCommand())
                {
                    myComm.Connection = myConn;
                    myComm.CommandType = CommandType.Text;
                    myComm.CommandText = " SELECT DISTINCT VasetehId  " +
                                          " FROM dbo.InvoiceItem  " +
                                         " WHERE (InvoiceId = @InvoiceId) AND (VasetehId > 0)";
                    myComm.Parameters.Clear();
                    myComm.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        myConn.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(myComm))
                        {
                            myDA.SelectCommand = myComm;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(myDS, "myVasetehDT");
                        }
                    }
                    catch (Exception error)
                    {
                        // On any failure the error text is shown and the DataSet is still
                        // returned, so a caller may receive it without the myVasetehDT table.
                        XtraMessageBox.Show(this, error.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDS;
        }
    }
}
