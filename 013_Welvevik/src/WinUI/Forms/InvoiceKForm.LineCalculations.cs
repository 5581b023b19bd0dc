/*
 * Recalculates the invoice line rows of gridView1 whenever a cell in them is edited. Each edit
 * goes through the same chain: area, subtotal, discount, pre-tax total, Maliat and Avarez, total,
 * cost per unit, then Porsant. At every step the value is written to the bound
 * InvoiceKItemGrid_DapperDATA row object and also to the grid cell through SetRowCellValue. A
 * change of unit of measure sets FewInUOM and a new price and then hands that price to
 * CallPriceChanged. Moving focus between rows locks or unlocks the SahmVaseteh and Porsant columns
 * and writes the auto-save record. When an editor opens, the AnbarId and UOMId lookups are filled
 * with lists for that row's product, and key filters keep the number cells to digits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{


    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Runs when the unit lookup in the focused row changes. It first checks that the product
        /// is still stocked in the row's warehouse; an id of 0 shows a message and leaves the row
        /// unchanged. It then works out the conversion factor and the price for the chosen unit.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit m_sender = sender as DevExpress.XtraEditors.LookUpEdit;
            if (m_sender == null) return;

            int controlValue = System.Convert.ToInt32(m_sender.EditValue); //برای واحد جدید کالا

            int rowHandle = gridView1.FocusedRowHandle;

            Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA myGridDATA = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA;

            if (myGridDATA == null) return;

            if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(myGridDATA.AnbarId, myGridDATA.ProductId) == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // The factor stays 1 for the base unit, and also when the product has no Pro_UOM
            // record whose UOMId matches the chosen unit.
            decimal ricale = 1;

            if (myGridDATA.BaseUOMId == controlValue)
            {
                ricale = 1;
            }
            else
            {
                Welvevik.MODEL.DATA.Pro_UOMDATA myXrayUOMData = m_ProUOMDA.GetByProductId_UOMId(myGridDATA.ProductId, controlValue);

                if (myXrayUOMData.UOMId == controlValue)
                {
                    ricale = myXrayUOMData.ConvertionFactor;
                }
                else
                {
                    ricale = 1;
                }
            }


            gridView1.SetRowCellValue(rowHandle, "FewInUOM", ricale);


            // This stays 0 when the PhiTypeInKharid setting id is anything other than 1, 2 or 3,
            // so the row gets a price of zero.
            decimal _SalePrice = 0;

            Welvevik.MODEL.DATA.ProductData myProductData = m_ProductDA.GetByIdWithoutDetailByDapper(myGridDATA.ProductId);

            int CustomerTip_PhiKharidId = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
            switch (CustomerTip_PhiKharidId)
            {
                case 1:
                    _SalePrice = myProductData.PurchasePrice;
                    break;
                case 2:
                    _SalePrice = myProductData.AvePurchasePrice;
                    break;
                case 3:
                    _SalePrice = myProductData.SalePrice;
                    break;

            }



            // The base unit takes the product's own code and price. Another unit takes the code
            // from its Pro_UOM record and the price multiplied by its factor, for example 1000 ×
            // 12 = 12000. An unmatched unit gets price 0, and its ProductCode is left as it was.
            if (myGridDATA.BaseUOMId == controlValue)
            { //واحد اصلی کالا میباشد

                gridView1.SetRowCellValue(rowHandle, "ProductCode", myProductData.ProductCode);
                gridView1.SetRowCellValue(rowHandle, "Price", _SalePrice);
                CallPriceChanged(gridView1.FocusedRowHandle, _SalePrice);
            }
            else
            {

                // This repeats the lookup made above for FewInUOM with the same product and unit.
                Welvevik.MODEL.DATA.Pro_UOMDATA mydata = m_ProUOMDA.GetByProductId_UOMId(myGridDATA.ProductId, controlValue);

                if (mydata.UOMId == controlValue)
                {
                    gridView1.SetRowCellValue(rowHandle, "ProductCode", mydata.ProductCode);
                    gridView1.SetRowCellValue(rowHandle, "Price", _SalePrice * mydata.ConvertionFactor);
                    CallPriceChanged(gridView1.FocusedRowHandle, _SalePrice * mydata.ConvertionFactor);
                }
                else
                {
                    gridView1.SetRowCellValue(rowHandle, "Price", 0);
                    CallPriceChanged(gridView1.FocusedRowHandle, 0);
                }

            }


        }
        /// <summary>
        /// When focus lands on a row that has no data object, the items are saved only if auto-save
        /// items already exist. Otherwise this handler sets the Vaseteh column rights for the row
        /// and writes to the auto-save tables.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

                Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA myGridDATA = gridView1.GetRow(e.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA;

                if (myGridDATA == null)
                {
                    if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count  > 0)
                    {
                        Update_InvoiceItemAutoSave();

                    }
                    return;
                }

                // SahmVaseteh and Porsant can be edited and focused only on rows with a VasetehId,
                // and only for a user who has EditSahmeVasetehInInvoice or is a SuperVisor.
                if (myGridDATA.VasetehId > 0)
                {
                    if (!HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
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


                // While the auto-save item list is empty, a header is built from the form's
                // current customer, user, date, time, description and invoice type. It is given
                // the next number from MaxInvoiceNumber and inserted. Its id is stored in
                // InvoiceAutoSaveId before the items are updated.
                if ( my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0 )
                {
                    my_InvoiceAutoSaveDapperDATA.CustomerId  = System.Convert.ToInt32(lookUpEdit_Customer.EditValue);
                    my_InvoiceAutoSaveDapperDATA.UserId  = HomePageForm.CurrentUser_Data.UserId;
                    my_InvoiceAutoSaveDapperDATA.InvoiceDate  =m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                    my_InvoiceAutoSaveDapperDATA.TimeUser  = m_CommonDA.CurrentTimeLong();
                    my_InvoiceAutoSaveDapperDATA.Description  = System.Convert.ToString(this.buttonEdit_InvoiceDescription.EditValue);
                    my_InvoiceAutoSaveDapperDATA.InvoiceType =  myInvoiceType ;
                    my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType );


                    InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);

                    
                    Update_InvoiceItemAutoSave();
                }
                else
                {
                    Update_InvoiceItemAutoSave();

                }

        }
        /// <summary>
        /// Sets nothing on e, so every row passes validation here.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

        }



        /// <summary>
        /// Only decimal columns on real data rows take their display text from FixedMyNumber. Other
        /// columns keep the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && e.Column.ColumnType != null && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Lets through '.', characters that Char.IsNumber accepts (these include digits from
        /// non-Latin scripts) and backspace (code 8). Every other key is swallowed, including a
        /// minus sign.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// PopulateColumns rebuilds the drop-down columns from the current data source each time
        /// the popup opens. The Count check skips the column settings when nothing was generated.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit m_sender = sender as DevExpress.XtraEditors.LookUpEdit;
            if (m_sender == null) return;


            m_sender.Properties.PopulateColumns();

            if (m_sender.Properties.Columns.Count > 0)
            {
                m_sender.Properties.Columns["CustomerId"].Visible = false;
                m_sender.Properties.Columns["CustomerName"].Caption = "نام واسطه";
            }
        }
        /// <summary>
        /// On the new-item row the active editor is marked modified. Its value is then posted when
        /// the editor closes even if the user leaves it unchanged.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView View1 = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (View1 == null) return;
            if (View1.IsNewItemRow(View1.FocusedRowHandle))

                View1.ActiveEditor.IsModified = true;

            if (View1.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                gridView1.GetFocusedRowCellValue("AnbarId");
                object myProductId = gridView1.GetFocusedRowCellValue("ProductId");
                gridView1.GetFocusedRowCellValue("UOMId");
                gridView1.GetFocusedRowCellValue("VasetehId");

                DevExpress.XtraEditors.LookUpEdit  myLookUpEdit = View1.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;

                // A row with no product yet gets an empty drop-down, because both lists below are
                // read by product id.
                if (Convert.ToString(myProductId) == "")
                {
                    myLookUpEdit.Properties.DataSource = null;
                    return;
                }

                string fName = View1.FocusedColumn.FieldName;
                switch (fName)
                {
                    // Lists only the warehouses that hold this product. When _Kit contains
                    // InvoiceTahvil (IndexOf greater than zero), an extra SQL condition drops the
                    // warehouse AnbarAmaniId_InvoiceTahvil. DropDownRows is the list count plus
                    // one, so three warehouses show four rows.
                    case "AnbarId":
                        string strExpression = " ";
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            strExpression = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }
                        List<Welvevik.MODEL.DapperDTO.AnbarDTO> model_sergroup = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(myProductId), strExpression);
                        myLookUpEdit.Properties.DataSource = model_sergroup;
                        myLookUpEdit.Properties.DisplayMember = "AnbarName";
                        myLookUpEdit.Properties.ValueMember = "AnbarId";

                        myLookUpEdit.Properties.DropDownRows = model_sergroup.Count + 1;
                        break;



                    // Lists only the units defined for this product. Their ids feed
                    // repositoryItemLookUpEdit_UOMName_EditValueChanged when the user picks one.
                    case "UOMId":

                        List<Welvevik.MODEL.DapperDTO.UOMDTO> model_dargroup = m_UOMDA.FindAllUOMOfProduct(System.Convert.ToInt32(myProductId));
                        myLookUpEdit.Properties.DataSource = model_dargroup;
                        myLookUpEdit.Properties.DisplayMember = "UOMName";
                        myLookUpEdit.Properties.ValueMember = "UOMId";

                        myLookUpEdit.Properties.DropDownRows = model_dargroup.Count + 1;



                        break;


                }



            }
        }
        /// <summary>
        /// Uses the same key filter as the Few cell: '.', numeric characters and backspace.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Uses the same key filter as the Few and Maliat cells.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Sets a new quantity on a row and recomputes every column that follows from it. The
        /// discount uses the row's existing DiscountPercent, so a percent carries over when the
        /// quantity changes.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
             decimal _value = myvalue;

            // When the limit check is on and the quantity is over the limit, the user is asked
            // whether to go on.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && _value > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
            {
                // Answering No refuses the quantity and leaves the row as it was.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }


           
            // A handle with no data object ends the call after the limit question, and nothing is
            // written.
            Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA myGridDATA = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA;


            if (myGridDATA == null) return;

            myGridDATA.Few = _value;
            gridView1.SetRowCellValue(rowHandle, "Few", myGridDATA.Few);



            // Worked case: Few 2, Tool 3 and Arz 1.5 give a ProductArea of 9. With Price 1000 the
            // SubTotalPrice is 9000.
            myGridDATA.ProductArea = _value * myGridDATA.Tool * myGridDATA.Arz;
            gridView1.SetRowCellValue(rowHandle, "ProductArea", myGridDATA.ProductArea);



            myGridDATA.SubTotalPrice  = (myGridDATA.ProductArea ) * myGridDATA.Price ;
            // Formatting with N0 and parsing back rounds to a whole amount, so 1234.6 becomes
            // "1,235" and then 1235. Each later amount is rounded the same way.
            myGridDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.SubTotalPrice));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", myGridDATA.SubTotalPrice);



            myGridDATA.DiscountValue  = myGridDATA.SubTotalPrice * myGridDATA.DiscountPercent / 100;
            myGridDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.DiscountValue));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", myGridDATA.DiscountValue);



            myGridDATA.TotalBeforMaliatAvarez  = myGridDATA.SubTotalPrice - myGridDATA.DiscountValue;
            myGridDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.TotalBeforMaliatAvarez));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myGridDATA.TotalBeforMaliatAvarez);




            // When the product is not found, the columns written above keep their new values.
            // Maliat, Avarez, the total and every later column are left as they were.
            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA myProductData = m_ProductDA.GetProductInRowInvoiceF(myGridDATA.ProductId);


            if (myProductData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Both taxes are reset first, so products without Include_MaliatAvarez end with 0 in
            // both.
            myGridDATA.Maliat = 0;
            myGridDATA.Avarez = 0;

            // Continuing the case: a 10% discount leaves 8100. Maliat of 9 gives 729 and Avarez of
            // 3 gives 243, for a TotalPrice of 9072.
            if (myProductData.Include_MaliatAvarez)
            {
                myGridDATA.Maliat  = myProductData.Maliat * myGridDATA.TotalBeforMaliatAvarez / 100;
                myGridDATA.Avarez  = myProductData.Avarez * myGridDATA.TotalBeforMaliatAvarez / 100;
            }


            myGridDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Maliat));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "Maliat", myGridDATA.Maliat);

            myGridDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Avarez));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "Avarez", myGridDATA.Avarez);

            myGridDATA.TotalPrice  = myGridDATA.TotalBeforMaliatAvarez + myGridDATA.Maliat + myGridDATA.Avarez;
            myGridDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.TotalPrice));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myGridDATA.TotalPrice);


            // The cost per unit after tax is TotalPrice / ProductArea / FewInUOM. Here that is
            // 9072 / 9 / 1 = 1008. The guard keeps it from dividing by zero and leaves the old
            // value when any factor is zero.
            if (_value > 0 &&  myGridDATA.FewInUOM > 0 &&  myGridDATA.ProductArea > 0)
            {
                myGridDATA.PhiTamamShodehAfterMaliatAvarez  = myGridDATA.TotalPrice / myGridDATA.ProductArea / myGridDATA.FewInUOM;
                gridView1.SetRowCellValue(rowHandle, "PhiTamamShodehAfterMaliatAvarez", myGridDATA.PhiTamamShodehAfterMaliatAvarez);

            }
            // A zero price marks the line with _EshantionText. Once the line has a price again, a
            // description containing that text is cleared completely.
            if (myGridDATA.Price == 0)
            {
                myGridDATA.Description  = _EshantionText;
            }
            else if (myGridDATA.Description.IndexOf(_EshantionText) >= 0)
            {
                myGridDATA.Description  = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", myGridDATA.Description);

            // Porsant is the rounded percentage SahmVaseteh of TotalPrice. A row without a Vaseteh
            // has both values set to zero.
            if (myGridDATA.VasetehId > 0)
            {


                myGridDATA.Porsant  = myGridDATA.TotalPrice * myGridDATA.SahmVaseteh / 100;
                myGridDATA.Porsant = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Porsant));//N0: “,0.”, F2: “0.00”
                gridView1.SetRowCellValue(rowHandle, "Porsant", myGridDATA.Porsant);
            }
            else
            {
                myGridDATA.SahmVaseteh = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", myGridDATA.SahmVaseteh);

                myGridDATA.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "Porsant", myGridDATA.Porsant);
            }

            // Weight is computed only when _Kit contains Vazn. It multiplies the quantity,
            // FewInUOM and the product's unit Vazn.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                myGridDATA.Vazn = (_value) * myGridDATA.FewInUOM * myProductData.Vazn ;
                gridView1.SetRowCellValue(rowHandle, "Vazn", myGridDATA.Vazn);
            }


            // Finally the row is passed to CheckMazadKasriColumn, and the result is put back in
            // the local variable.
            myGridDATA  = CheckMazadKasriColumn(myGridDATA);


        }

        /// <summary>
        /// Applies the typed quantity while the cell is still being edited. An empty value, or one
        /// ending in '.' such as "12.", is ignored until the number is complete.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit m_sender = sender as DevExpress.XtraEditors.TextEdit;
            if (m_sender == null) return;

            if (System.Convert.ToString(m_sender.EditValue) == "")
            { return; }


            if (System.Convert.ToString(m_sender.EditValue).EndsWith("."))
            { return; }


            // A value that does not parse as a decimal after the replacement is ignored, and the
            // row keeps its old quantity.
            decimal controlValue;
            try
            {
                //تبدیل به ارقام انگلیسی/
                controlValue = System.Convert.ToDecimal(m_sender.EditValue.ToString().Replace('/', '.'));
            }
            catch (Exception)
            {
                return;
            }

            CallFewChanged(gridView1.FocusedRowHandle, controlValue);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA _row && _row.Few != controlValue)
                m_sender.EditValue = _row.Few;

        }
        /// <summary>
        /// Sets the discount percent and recomputes the totals after the subtotal. Quantity, area,
        /// subtotal, Description and Vazn are not touched.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA myGridDATA = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA;

            if (myGridDATA == null) return;

            // The product is looked up before anything is written. A missing product leaves the
            // row unchanged, apart from the message.
            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA myProductData = m_ProductDA.GetProductInRowInvoiceF(myGridDATA.ProductId);
            if (myProductData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }


            myGridDATA.DiscountPercent  = myvalue;


            // A percent above 100 is capped at 100 and written back to the cell. For example, 150%
            // on a 9000 subtotal becomes a 9000 discount and a total of 0.
            if (myGridDATA.DiscountPercent > 100)
            {
                myGridDATA.DiscountPercent  = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", myGridDATA.DiscountPercent);
            }

            myGridDATA.DiscountValue = myGridDATA.SubTotalPrice * myGridDATA.DiscountPercent / 100;
            myGridDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.DiscountValue));//N0: “,0.”, F2: “0.00”
            // The caller passes the focused row handle, so this write and the cost write below go
            // to the same row as rowHandle.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountValue", myGridDATA.DiscountValue);

            myGridDATA.TotalBeforMaliatAvarez = myGridDATA.SubTotalPrice - myGridDATA.DiscountValue;
            myGridDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.TotalBeforMaliatAvarez));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myGridDATA.TotalBeforMaliatAvarez);



            myGridDATA.Maliat = 0;
            myGridDATA.Avarez = 0;
            if (myProductData.Include_MaliatAvarez)
            {
                myGridDATA.Maliat = myProductData.Maliat * myGridDATA.TotalBeforMaliatAvarez / 100;
                myGridDATA.Avarez = myProductData.Avarez * myGridDATA.TotalBeforMaliatAvarez / 100;
            }


            myGridDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Maliat));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "Maliat", myGridDATA.Maliat);

            myGridDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Avarez));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "Avarez", myGridDATA.Avarez);



            myGridDATA.TotalPrice = myGridDATA.TotalBeforMaliatAvarez + myGridDATA.Maliat + myGridDATA.Avarez;
            myGridDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.TotalPrice));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myGridDATA.TotalPrice);


            if (myGridDATA.Few > 0 && myGridDATA.FewInUOM > 0 &&  myGridDATA.ProductArea > 0)
            {
                myGridDATA.PhiTamamShodehAfterMaliatAvarez = myGridDATA.TotalPrice / myGridDATA.ProductArea / myGridDATA.FewInUOM;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiTamamShodehAfterMaliatAvarez", myGridDATA.PhiTamamShodehAfterMaliatAvarez);

            }


            if (myGridDATA.VasetehId > 0)
            {

                myGridDATA.Porsant = myGridDATA.TotalPrice * myGridDATA.SahmVaseteh / 100;
                myGridDATA.Porsant = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Porsant));//N0: “,0.”, F2: “0.00”
                gridView1.SetRowCellValue(rowHandle, "Porsant", myGridDATA.Porsant);
            }
            else
            {
                myGridDATA.SahmVaseteh = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", myGridDATA.SahmVaseteh);

                myGridDATA.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "Porsant", myGridDATA.Porsant);
            }






        }
        /// <summary>
        /// The value is ignored while it is empty or ends in '.'. The try block covers the
        /// recalculation as well as the conversion, so an exception from either one is swallowed.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit m_sender = sender as DevExpress.XtraEditors.TextEdit;
            if (m_sender == null) return;

            if (System.Convert.ToString(m_sender.EditValue) == "")
            { return; }


            if (System.Convert.ToString(m_sender.EditValue).EndsWith("."))
            { return; }


            try
            {
                decimal controlValue = System.Convert.ToDecimal(m_sender.EditValue);


                CallDiscountPercentChanged(gridView1.FocusedRowHandle, controlValue);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Sets the discount as a fixed amount, rounded to a whole number. DiscountPercent is not
        /// recomputed from it.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA myGridDATA = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceKItemGrid_DapperDATA;

            if (myGridDATA == null) return;

            myGridDATA.DiscountValue = myvalue;
            myGridDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.DiscountValue));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", myGridDATA.DiscountValue);

            // The discount and pre-tax total are written before the product lookup. A missing
            // product therefore leaves them changed and the later columns as they were.
            myGridDATA.TotalBeforMaliatAvarez = myGridDATA.SubTotalPrice - myGridDATA.DiscountValue;
            myGridDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.TotalBeforMaliatAvarez));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myGridDATA.TotalBeforMaliatAvarez);


            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA myProductData = m_ProductDA.GetProductInRowInvoiceF(myGridDATA.ProductId );
            if (myProductData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            myGridDATA.Maliat = 0;
            myGridDATA.Avarez = 0;

            if (myProductData.Include_MaliatAvarez)
            {
                myGridDATA.Maliat = myProductData.Maliat * myGridDATA.TotalBeforMaliatAvarez / 100;
                myGridDATA.Avarez = myProductData.Avarez * myGridDATA.TotalBeforMaliatAvarez / 100;
            }


            myGridDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Maliat));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "Maliat", myGridDATA.Maliat);

            myGridDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Avarez));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "Avarez", myGridDATA.Avarez);



            myGridDATA.TotalPrice = myGridDATA.TotalBeforMaliatAvarez + myGridDATA.Maliat + myGridDATA.Avarez;
            myGridDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.TotalPrice));//N0: “,0.”, F2: “0.00”
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myGridDATA.TotalPrice);


            if (myGridDATA.Price == 0)
            {
                myGridDATA.Description = _EshantionText;
            }
            else if (myGridDATA.Description.IndexOf(_EshantionText) >= 0)
            {
                myGridDATA.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", myGridDATA.Description);

            if (myGridDATA.VasetehId > 0)
            {


                myGridDATA.Porsant = myGridDATA.TotalPrice * myGridDATA.SahmVaseteh / 100;
                myGridDATA.Porsant = Convert.ToDecimal(string.Format("{0:N0}", myGridDATA.Porsant));//N0: “,0.”, F2: “0.00”
                gridView1.SetRowCellValue(rowHandle, "Porsant", myGridDATA.Porsant);
            }
            else
            {
                myGridDATA.SahmVaseteh = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", myGridDATA.SahmVaseteh);

                myGridDATA.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "Porsant", myGridDATA.Porsant);
            }


            // A discount larger than the subtotal makes TotalPrice negative: with a subtotal of
            // 9000 and a discount of 10000, the pre-tax total is −1000. The discount is then reset
            // to 0 and the row is recomputed by calling this method again. That second call ends
            // without recursing, because its DiscountValue is 0.
            if (myGridDATA.TotalPrice < 0 && myGridDATA.DiscountValue > 0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");


            }




        }
        /// <summary>
        /// Only an empty value is skipped here; values ending in '.' are not filtered as they are
        /// in the percent cell. Exceptions from the conversion or from CallDiscountValueChanged are
        /// swallowed.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit m_sender = sender as DevExpress.XtraEditors.TextEdit;
            if (m_sender == null) return;

            if (System.Convert.ToString(m_sender.EditValue) == "")
            { return; }

            try
            {
                decimal controlValue = System.Convert.ToDecimal(m_sender.EditValue);

                CallDiscountValueChanged(gridView1.FocusedRowHandle, controlValue);
            }
            catch (Exception)
            {
                return;
            }




        }



    }
}
