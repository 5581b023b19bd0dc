/*
 * Supports editing of invoice item rows in gridView1. When a lookup cell opens, it fills the
 * editor with choices for the row's product: warehouses, units of measure, or prices. When the
 * quantity, discount percent or discount value changes, it recalculates that row's money columns
 * in a fixed chain: area, subtotal, discount, amount before tax, Maliat and Avarez, total, and
 * Porsant. Each result is rounded to a whole number before later steps read it. A separate group
 * of handlers assigns one Vaseteh to every row and sets each row's share and Porsant.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        #region  .................... InvoiceGrid
        /// <summary>
        /// build datasource for anbar, UOM and sellType price of product 
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            // The sender is the grid view that opened the editor; the focused row and column
            // identify which cell is being edited.
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (view == null)
                return;

            // For the new-item row, marking the editor as modified makes the grid post its value
            // when the editor closes, even if the user changes nothing.
            if (view.IsNewItemRow(view.FocusedRowHandle))
                view.ActiveEditor.IsModified = true;


            // Only lookup editors get a per-row data source. The focused row's key values are read
            // once here and shared by all the column branches below.
            if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                    Object AnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                    Object ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                    Object UOMId = gridView1.GetFocusedRowCellValue("UOMId");
                    Object VasetehId = gridView1.GetFocusedRowCellValue("VasetehId");
                    Object FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");

                    DevExpress.XtraEditors.LookUpEdit lookUpEdit = view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;

                    // Convert.ToString turns both null and DBNull into an empty string. So without
                    // a chosen product, every lookup except ProductId's is emptied and the handler
                    // stops.
                    if (view.FocusedColumn.FieldName != "ProductId" && (Convert.ToString(ProductId) == ""))
                    {
                        lookUpEdit.Properties.DataSource = null;
                        return;
                    }


                    if (view.FocusedColumn.FieldName == "AnbarId")
                    {
                        // Extra SQL condition added to the warehouse query. It stays blank unless
                        // the IndexOf check on SplashForm._Kit finds "InvoiceTahvil", in which
                        // case the AnbarAmaniId_InvoiceTahvil warehouse is left out.
                        string where_anbar=" ";
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                                where_anbar=" AND (dbo.Product_Anbar.AnbarId<>"+ AnbarAmaniId_InvoiceTahvil+ ")";

                        List<AnbarDTO> list = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId), where_anbar);
                        lookUpEdit.Properties.DataSource = list;
                        lookUpEdit.Properties.DisplayMember = "AnbarName";
                        lookUpEdit.Properties.ValueMember = "AnbarId";
                        // The drop-down is sized one row larger than the item count. For example,
                        // 3 warehouses give 4 rows.
                        lookUpEdit.Properties.DropDownRows = list.Count + 1;
                    }

                    if (view.FocusedColumn.FieldName == "UOMId")
                    {
                        List<UOMDTO> list = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));
                        lookUpEdit.Properties.DataSource = list;
                        lookUpEdit.Properties.DisplayMember = "UOMName";
                        lookUpEdit.Properties.ValueMember = "UOMId";
                        lookUpEdit.Properties.DropDownRows = list.Count + 1;
                    }



                    // The Price list starts with a built entry, Pro_SellTypeId 0, whose price is
                    // the product's SalePrice times FewInUOM. For example, 12,500 × 12 gives
                    // 150,000. The product's sell-type prices follow.
                    if (view.FocusedColumn.FieldName == "Price")
                    {

                        ProductData productData = m_ProductDA.GetSimpleByIdByDapper(Convert.ToInt32(ProductId));

                        InvoicePriceColumnDTO invoicePriceColumnDTO = new InvoicePriceColumnDTO();
                        invoicePriceColumnDTO.Pro_SellTypeId = 0;
                        invoicePriceColumnDTO.SellTypeName = "قیمت معمولی";
                        decimal TotalPrice = (productData.SalePrice * Convert.ToDecimal(FewInUOM));
                        // Formatting with N0 and parsing back rounds the price to a whole number
                        // in the current culture.
                        invoicePriceColumnDTO.Price = Convert.ToDecimal(String.Format("{0:N0}", TotalPrice));
                       
                        List<InvoicePriceColumnDTO> list = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(Convert.ToInt32(ProductId));

                        // Inserting at index 0 puts the base price first, ahead of the sell-type
                        // prices.
                        list.Insert(0, invoicePriceColumnDTO);

                        lookUpEdit.Properties.DataSource = list;
                        lookUpEdit.Properties.DisplayMember = "Price";
                        // Display and value members are both Price, so picking an entry writes the
                        // amount itself into the cell, not an id.
                        lookUpEdit.Properties.ValueMember = "Price";
                        lookUpEdit.Properties.DropDownRows = list.Count + 1;
                    }

                 

            }


        }

        /// <summary>
        /// Recomputes the row at rowHandle from a new quantity, myvalue. Each step writes both the
        /// bound object and the grid cell, and each later step reads the rounded values of earlier
        /// ones.
        /// </summary>
        private void CallFewChanged(Int32 rowHandle, decimal myvalue)
        {
            decimal Few = myvalue;


            // The quantity limit is checked only when the MaxFewInvoiceCheck setting is on.
            // Quantities equal to MaxFewInvoice pass without a prompt.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") == true)
            {
                if (Few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // Answering No refuses the quantity and leaves the row as it was.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟",
                    " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    != DialogResult.Yes)
                        return;

                }
            }


            



            // GetRow returns the bound row object; if the handle has no such object, nothing is
            // changed.
            InvoiceFItemGrid_DapperDATA objrow1 = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;

            if (objrow1 == null)
                return;

            objrow1.Few = Few;
            gridView1.SetRowCellValue(rowHandle, "Few", objrow1.Few);

            // A Tool or Arz of zero is replaced with 1 so the area does not collapse to zero. For
            // example, Few 3, Tool 0 and Arz 0 give an area of 3.
            if (objrow1.Tool == 0)
            {
                objrow1.Tool = 1;
                gridView1.SetRowCellValue(rowHandle, "Tool", 1);
            }

            if (objrow1.Arz == 0)
            {
                objrow1.Arz = 1;
                gridView1.SetRowCellValue(rowHandle, "Arz", 1);
            }

            // Area is quantity times both dimensions. For example, 3 × 2 × 1.5 gives 9.
            objrow1.ProductArea = Few * objrow1.Tool * objrow1.Arz;
            gridView1.SetRowCellValue(rowHandle, "ProductArea", objrow1.ProductArea);

            // UnitMoadel is set only on the row object, not through SetRowCellValue. Its text is
            // ProductArea × FewInUOM passed through FixedMyNumber, followed by the base unit name.
            objrow1.UnitMoadel = m_CommonDA.FixedMyNumber(Convert.ToString(objrow1.ProductArea * objrow1.FewInUOM)) + " " + objrow1.BaseUOMName;
           

            // The subtotal is area times unit price. For example, 9 × 10,000 gives 90,000, then it
            // is rounded.
            objrow1.SubTotalPrice = ((objrow1.ProductArea * objrow1.Price));
            objrow1.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", objrow1.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", objrow1.SubTotalPrice);


            // If the product cannot be loaded, a message is shown and the method returns. Few,
            // Tool, Arz, ProductArea and SubTotalPrice are already updated at that point, but the
            // discount, tax and total columns keep their old values.
            ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(objrow1.ProductId);
            if (productInRowInvoiceFDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "کالا یافت نشد",
                "خطا  ",
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1);
                return;
            }



            // The discount is recalculated only while a percent is set; otherwise the existing
            // DiscountValue is kept and just rounded. In the base unit with ForceDiscountByValue,
            // it is quantity times the product's fixed discount: 4 × 2,500 gives 10,000. In every
            // other case it is the percent of the subtotal: 90,000 × 10 / 100 gives 9,000.
            if (objrow1.DiscountPercent > 0)
            {
                if (objrow1.UOMId == objrow1.BaseUOMId)
                {
                    if (productInRowInvoiceFDATA.ForceDiscountByValue)
                    {
                        objrow1.DiscountValue = ((Few * productInRowInvoiceFDATA.DiscountValue));
                    }
                    else
                    {
                        objrow1.DiscountValue = ((objrow1.SubTotalPrice * objrow1.DiscountPercent) / 100);
                    }
                }
                else
                {
                    objrow1.DiscountValue = ((objrow1.SubTotalPrice * objrow1.DiscountPercent) / 100);
                }

            }


            objrow1.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", objrow1.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", objrow1.DiscountValue);



            // The amount before tax is the subtotal minus the discount. For example, 90,000 −
            // 9,000 gives 81,000.
            objrow1.TotalBeforMaliatAvarez = objrow1.SubTotalPrice - objrow1.DiscountValue;
            objrow1.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", objrow1.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", objrow1.TotalBeforMaliatAvarez);




            // Both taxes are reset first, so they stay zero for products without
            // Include_MaliatAvarez. Otherwise each is a percent of the pre-tax amount. For
            // example, a rate of 9 on 81,000 gives 7,290.
            objrow1.Maliat = 0;
            objrow1.Avarez = 0;
            if (productInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                objrow1.Maliat = (productInRowInvoiceFDATA.Maliat * objrow1.TotalBeforMaliatAvarez) / 100;
                objrow1.Avarez = (productInRowInvoiceFDATA.Avarez * objrow1.TotalBeforMaliatAvarez) / 100;
            }
            objrow1.Maliat = Convert.ToDecimal(String.Format("{0:N0}", objrow1.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", objrow1.Maliat);
            objrow1.Avarez = Convert.ToDecimal(String.Format("{0:N0}", objrow1.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", objrow1.Avarez);




            // The total is the pre-tax amount plus both taxes, each already rounded.
            objrow1.TotalPrice = objrow1.TotalBeforMaliatAvarez + objrow1.Maliat + objrow1.Avarez;
            objrow1.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", objrow1.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", objrow1.TotalPrice);

            // A zero price replaces the whole description with _EshantionText. For a priced row, a
            // description containing that text is cleared entirely, not just the marker.
            if (objrow1.Price == 0)
            {
                objrow1.Description = _EshantionText;
            }
            else if (objrow1.Description.IndexOf(_EshantionText) >= 0)
            {
                objrow1.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", objrow1.Description);


            // With a Vaseteh, Porsant is SahmVaseteh percent of the total. For example, 88,290 × 2
            // / 100 gives 1,765.8, rounded to 1,766. Without one, both the share and Porsant are
            // zeroed.
            if (objrow1.VasetehId > 0)
            {
                objrow1.Porsant = (objrow1.TotalPrice * objrow1.SahmVaseteh) / 100;
                objrow1.Porsant = Convert.ToDecimal(String.Format("{0:N0}", objrow1.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", objrow1.Porsant);
            }
            else
            {
                objrow1.SahmVaseteh = 0;
                objrow1.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", objrow1.SahmVaseteh);
                objrow1.Porsant = Convert.ToDecimal(String.Format("{0:N0}", objrow1.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", objrow1.Porsant);
            }




            // Weight is updated only when the IndexOf check on SplashForm._Kit finds "Vazn". It is
            // quantity × FewInUOM × the product's unit Vazn, rounded.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                objrow1.Vazn = ((Few * objrow1.FewInUOM) * productInRowInvoiceFDATA.Vazn);
                objrow1.Vazn = Convert.ToDecimal(String.Format("{0:N0}", objrow1.Vazn));
                gridView1.SetRowCellValue(rowHandle, "Vazn", objrow1.Vazn);
            }



            // The fully updated row object is passed to CheckMazadKasriColumn as the last step.
            objrow1=CheckMazadKasriColumn(objrow1);

        }
        /// <summary>
        /// Recomputes a row from a new discount percent, starting from the SubTotalPrice already on
        /// the row. Unlike CallFewChanged, the product is looked up before anything changes, so a
        /// missing product leaves the row untouched.
        /// </summary>
        private void CallDiscountPercentChanged(Int32 rowHandle , decimal myvalue)
        {
                       
            InvoiceFItemGrid_DapperDATA objrow2 = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;
            if (objrow2 == null)
                return;
           


            ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(objrow2.ProductId);
            if (productInRowInvoiceFDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "کالا یافت نشد",
                "خطا  ",
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1);
                return;
            }


            objrow2.DiscountPercent = myvalue ;


            // Percents above 100 are capped at 100, and the capped value is written back into the
            // cell.
            if (objrow2.DiscountPercent > 100)
            {
                objrow2.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", objrow2.DiscountPercent);
            }



            // Here the discount is always the percent of the subtotal; ForceDiscountByValue is not
            // consulted. For example, 90,000 × 100 / 100 gives 90,000.
            objrow2.DiscountValue = ((objrow2.SubTotalPrice * objrow2.DiscountPercent) / 100);

            
            objrow2.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", objrow2.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", objrow2.DiscountValue);



            objrow2.TotalBeforMaliatAvarez = objrow2.SubTotalPrice - objrow2.DiscountValue;
            objrow2.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", objrow2.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", objrow2.TotalBeforMaliatAvarez);





            objrow2.Maliat = 0;
            objrow2.Avarez = 0;
            if (productInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                objrow2.Maliat = (productInRowInvoiceFDATA.Maliat * objrow2.TotalBeforMaliatAvarez) / 100;
                objrow2.Avarez = (productInRowInvoiceFDATA.Avarez * objrow2.TotalBeforMaliatAvarez) / 100;
            }
            objrow2.Maliat = Convert.ToDecimal(String.Format("{0:N0}", objrow2.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", objrow2.Maliat);
            objrow2.Avarez = Convert.ToDecimal(String.Format("{0:N0}", objrow2.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", objrow2.Avarez);




            objrow2.TotalPrice = objrow2.TotalBeforMaliatAvarez + objrow2.Maliat + objrow2.Avarez;
            objrow2.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", objrow2.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", objrow2.TotalPrice);

            if (objrow2.Price == 0)
            {
                objrow2.Description = _EshantionText;
            }
            else if (objrow2.Description.IndexOf(_EshantionText) >= 0)
            {
                objrow2.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", objrow2.Description);


            if (objrow2.VasetehId > 0)
            {
                objrow2.Porsant = (objrow2.TotalPrice * objrow2.SahmVaseteh) / 100;
                objrow2.Porsant = Convert.ToDecimal(String.Format("{0:N0}", objrow2.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", objrow2.Porsant);
            }
            else
            {
                objrow2.SahmVaseteh = 0;
                objrow2.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", objrow2.SahmVaseteh);
                objrow2.Porsant = Convert.ToDecimal(String.Format("{0:N0}", objrow2.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", objrow2.Porsant);
            }


        }
        /// <summary>
        /// Recomputes a row from a typed discount amount. The remaining steps repeat the tax,
        /// total, description and Porsant chain used by the other recalculation methods.
        /// </summary>
        private void CallDiscountValueChanged(Int32 rowHandle, decimal myvalue)
        {

            InvoiceFItemGrid_DapperDATA objrow2 = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;
            if (objrow2 == null)
                return;



            // The discount and the pre-tax amount are written before the product lookup, so a
            // missing product leaves them updated while the tax and total columns keep their old
            // values.
            objrow2.DiscountValue = myvalue;
            objrow2.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", objrow2.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", objrow2.DiscountValue);


            objrow2.TotalBeforMaliatAvarez = objrow2.SubTotalPrice - objrow2.DiscountValue;
            objrow2.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", objrow2.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", objrow2.TotalBeforMaliatAvarez);



            ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(objrow2.ProductId);
            if (productInRowInvoiceFDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "کالا یافت نشد",
                "خطا  ",
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1);
                return;
            }


            objrow2.Maliat = 0;
            objrow2.Avarez = 0;
            if (productInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                objrow2.Maliat = (productInRowInvoiceFDATA.Maliat * objrow2.TotalBeforMaliatAvarez) / 100;
                objrow2.Avarez = (productInRowInvoiceFDATA.Avarez * objrow2.TotalBeforMaliatAvarez) / 100;
            }
            objrow2.Maliat = Convert.ToDecimal(String.Format("{0:N0}", objrow2.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", objrow2.Maliat);
            objrow2.Avarez = Convert.ToDecimal(String.Format("{0:N0}", objrow2.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", objrow2.Avarez);




            objrow2.TotalPrice = objrow2.TotalBeforMaliatAvarez + objrow2.Maliat + objrow2.Avarez;
            objrow2.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", objrow2.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", objrow2.TotalPrice);

            if (objrow2.Price == 0)
            {
                objrow2.Description = _EshantionText;
            }
            else if (objrow2.Description.IndexOf(_EshantionText) >= 0)
            {
                objrow2.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", objrow2.Description);


            if (objrow2.VasetehId > 0)
            {
                objrow2.Porsant = (objrow2.TotalPrice * objrow2.SahmVaseteh) / 100;
                objrow2.Porsant = Convert.ToDecimal(String.Format("{0:N0}", objrow2.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", objrow2.Porsant);
            }
            else
            {
                objrow2.SahmVaseteh = 0;
                objrow2.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", objrow2.SahmVaseteh);
                objrow2.Porsant = Convert.ToDecimal(String.Format("{0:N0}", objrow2.Porsant));
                gridView1.SetRowCellValue(rowHandle, "Porsant", objrow2.Porsant);
            }



            // A discount larger than the total is undone: the cell is set to 0 and the method runs
            // again with 0 before the message is shown. For example, a subtotal of 50,000 with a
            // discount of 60,000 gives −10,000 and triggers this. The second call has a discount
            // of 0, so this branch does not repeat.
            if (objrow2.TotalPrice < 0)
            {
                if (objrow2.DiscountValue > 0)
                {
                    gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                    CallDiscountValueChanged(rowHandle, 0);

                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");

                }
            }






        }

        #endregion
        private void textEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
           

            
            // Only '.', characters that Char.IsNumber accepts, and backspace (code 8) get through.
            // Char.IsNumber accepts Unicode digits as well as ASCII ones. Every other key is
            // swallowed by setting Handled.
            if (e.KeyChar != '.' & !Char.IsNumber(e.KeyChar) & e.KeyChar != 8)
            {
                e.Handled = true; 
            }

        }

        private void groupControl_Invoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
           
        }

       
  

        /// <summary>
        /// Does nothing until a customer is chosen. The checkbox then shows or hides the Vaseteh
        /// lookup, the code label, the code box and the accept button together.
        /// </summary>
        private void checkEdit_VasetehSatriForAllRow_CheckedChanged(object sender, EventArgs e)
        {
            if(lookUpEdit_Customer.EditValue == null)
                return;




            lookUpEdit_VasetehSatriForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            labelControl_VasetehSatriCodeForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            textEdit_VasetehSatriCodeForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            simpleButton_VasetehSatriForAllRowAccept.Visible = checkEdit_VasetehSatriForAllRow.Checked;



            if (checkEdit_VasetehSatriForAllRow.Checked == true)
            {
                // Only active customers marked as Vaseteh are loaded. An entry with CustomerId 0
                // is then inserted at index 0 to stand for "no Vaseteh".
                List<CustomerSimpleDTO> list = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = list;
                lookUpEdit_VasetehSatriForAllRow.Properties.DisplayMember = "CustomerName";
                lookUpEdit_VasetehSatriForAllRow.Properties.ValueMember = "CustomerId";


                CustomerSimpleDTO obj = new CustomerSimpleDTO();
                obj.CustomerId = 0;
                obj.CustomerCode = "";
                obj.CustomerName = "واسطه ندارد";
                list.Insert(0, obj);
                


                

                // The invoice customer's VasetehCode is used as a customer id. If that customer
                // exists, it is preselected; otherwise the id-0 entry at list[0] is selected.
                if (my_InvoiceDATA.theCustomer.VasetehCode > 0)
                {
                    CustomerData m_Customer_Vaseteh = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.theCustomer.VasetehCode);
                    if (m_Customer_Vaseteh != null)
                    {
                        lookUpEdit_VasetehSatriForAllRow.EditValue = m_Customer_Vaseteh.CustomerId;
                    }
                    else
                    {
                        lookUpEdit_VasetehSatriForAllRow.EditValue = list[0].CustomerId;
                    }
                }
                else
	                {
                       lookUpEdit_VasetehSatriForAllRow.EditValue = list[0].CustomerId;
	                }


                  
            }
            else
            {
                // Unchecking clears the lookup's data source.
                lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = null;
            }
        }

        private void lookUpEdit_VasetehSatriForAllRow_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 gives 0 for a null value, so an empty or id-0 selection clears the
            // code box. A positive id shows that customer's code, or blank if the customer is not
            // found.
            if (Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue) > 0)
            {
              CustomerData customerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));
                textEdit_VasetehSatriCodeForAllRow.EditValue = customerData != null ? customerData.CustomerCode : "";
            }
            else
                textEdit_VasetehSatriCodeForAllRow.EditValue = "";
        }

        private void simpleButton_VasetehSatriForAllRowAccept_Click(object sender, EventArgs e)
        {
            // Column filters and the find filter are cleared first so that DataRowCount and the
            // row handles 0 to DataRowCount−1 cover every data row, not just the visible ones.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter("");
            // Rows whose ProductId is null are skipped. Every other row receives the chosen id in
            // both VasetehId and Vaseteh.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                Object objval = gridView1.GetRowCellValue(i, "ProductId");
                if (objval != null)
                {
                    int ProductId = Convert.ToInt32(objval);
                    decimal SahmVaseteh = m_ProductDA.GetVasetehPercentById(ProductId);

                    gridView1.SetRowCellValue(i, "VasetehId", Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));
                    gridView1.SetRowCellValue(i, "Vaseteh", Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));

                    // For a real Vaseteh, each row gets its product's own percent, and Porsant is
                    // computed from the row's TotalPrice. For example, 200,000 × 2.5 / 100 gives
                    // 5,000, which is not rounded here, unlike in the row recalculations. Choosing
                    // id 0 zeroes both columns.
                    if (Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue) > 0)
                    {

                        gridView1.SetRowCellValue(i, "SahmVaseteh", SahmVaseteh);

                        decimal Porsant = (Convert.ToDecimal(gridView1.GetRowCellValue(i, "TotalPrice")) * SahmVaseteh) / 100;
                        gridView1.SetRowCellValue(i, "Porsant", Porsant);

                    }
                    else
                    {
                        gridView1.SetRowCellValue(i, "SahmVaseteh", 0);
                        gridView1.SetRowCellValue(i, "Porsant", 0);

                    }
                }
            }
        }

        /// <summary>
        /// Columns are rebuilt from the data source's fields each time the popup opens. The id
        /// column is then hidden and the name column captioned.
        /// </summary>
        private void lookUpEdit_VasetehSatriForAllRow_QueryPopUp(object sender, CancelEventArgs e)
        {
            var view = sender as DevExpress.XtraEditors.LookUpEdit;
            if (view != null)
            {
                view.Properties.PopulateColumns();
                // When there is no data source, no columns are produced, and the Count check skips
                // the column lookups by name.
                if (view.Properties.Columns.Count > 0)
                {
                    view.Properties.Columns["CustomerId"].Visible = false;
                    view.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }
    }
}
