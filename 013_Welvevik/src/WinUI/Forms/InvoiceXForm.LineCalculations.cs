/*
 * Keeps each invoice item row's amounts consistent and saves the rows as the user works. Focus
 * changes decide whether SahmVaseteh and Porsant can be edited and push the items to an auto-save
 * record, validation rejects negative amounts, display text formats number columns, and key
 * filters limit what the numeric editors accept. Edits to Few, DiscountPercent or DiscountValue go
 * through a matching CallXChanged method, which recomputes the rest of the row on the row object
 * and writes each result back with SetRowCellValue. Product rates are read again through
 * m_ProductDA on every recompute. The auto-save header in my_InvoiceAutoSaveDapperDATA is inserted
 * only while its item list is empty; after that, focus changes only update the items.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Stimulsoft.Report;

using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Runs on every focus move, so the column permissions and the auto-save follow the row the
        /// user has just reached.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA TheInvoiceXItemGrid_DapperDATA = gridView1.GetRow(e.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA;
            // A handle with no item row behind it gets no permission change, but items already in
            // the list are still flushed to the auto-save record.
            if (TheInvoiceXItemGrid_DapperDATA == null)
            {
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {
                    Update_InvoiceItemAutoSave();
                }
                return;
            }

            // Column options apply to the whole view, so they are set again on each focus change
            // for the focused row. Rows with a VasetehId allow editing only to users with
            // EditSahmeVasetehInInvoice or to supervisors; rows without one never allow it.
            if (TheInvoiceXItemGrid_DapperDATA.VasetehId > 0)
            {
                if (!HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice
                    && HomePageForm.CurrentUser_Data.SuperVisor == false)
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

            
            // An empty item list means no header has been stored yet. The header is built from the
            // form's controls, takes its number from MaxInvoiceNumber for the current invoice
            // type, and is inserted before the items are written. The id returned by the insert is
            // kept in InvoiceAutoSaveId.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
            {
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
        /// Reads the item from the focused row rather than from e.RowHandle. If any of the six
        /// amounts is below zero, setting e.Valid to false keeps the grid on the row and shows
        /// ErrorText.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The pattern variable only checks the sender's type; every check after it uses
            // gridView1.
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView gridView)) return;

            int RowHandle = gridView1.FocusedRowHandle;
            Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA MyItem = gridView1.GetRow(RowHandle) as Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA;
            if (
                   MyItem.TotalBeforMaliatAvarez < 0

                || MyItem.SubTotalPrice < 0
                || MyItem.Maliat < 0
                || MyItem.Avarez < 0
                || MyItem.TotalPrice < 0
                || MyItem.Few < 0
                )
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
            }

        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue)
            {
                return;//Totals
            }


            // Quantity, size, rate, price and weight columns take their text from FixedMyNumber
            // applied to the value's string form. Null values keep the grid's default text.
            if (e.Column.FieldName == "Few" || e.Column.FieldName == "FewInUOM" || e.Column.FieldName=="Arz" || e.Column.FieldName == "Tool" || e.Column.FieldName == "ProductArea" || e.Column.FieldName == "Price" || e.Column.FieldName == "PurchasePrice" || e.Column.FieldName == "AvePurchasePrice" || e.Column.FieldName == "SahmVaseteh" || e.Column.FieldName == "Porsant" || e.Column.FieldName == "Mazad" || e.Column.FieldName == "Kasri" || e.Column.FieldName == "MandehOfMazadKasri" || e.Column.FieldName == "DiscountPercent" || e.Column.FieldName == "Vazn")
            {
                if (e.Value != null)
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
            else if (e.Column.FieldName == "SubTotalPrice" || e.Column.FieldName == "TotalBeforMaliatAvarez" || e.Column.FieldName == "TotalPrice" || e.Column.FieldName == "Maliat" || e.Column.FieldName == "Avarez" || e.Column.FieldName == "DiscountValue")
            {
                // Money columns use N0, which rounds to a whole number and adds group separators
                // for the current culture. For example, 1234567.6 shows as "1,234,568" in an
                // English culture.
                if (e.Value != null)
                {

                    e.DisplayText = string.Format("{0:N0}", Convert.ToDecimal(e.Value));
                }
            }


        }



        /// <summary>
        /// Lets through digits, backspace (char 8) and '.', and swallows every other key through
        /// Handled. char.IsNumber also accepts other Unicode numeric characters, such as
        /// Arabic-Indic digits.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens. The count check
        /// keeps the named-column lines from running when no columns were produced. Those lines
        /// then hide CustomerId and set the CustomerName caption.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {

                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["CustomerId"].Visible = false;
                    myedit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }

            }
        }

        /// <summary>
        /// Editors opened on the new-item row are marked modified, so their value is posted even if
        /// the user leaves without changing it. The AnbarId and UOMId lookups then get lists built
        /// for the row's product.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;



            if (view == null) return;
            if (view.IsNewItemRow(view.FocusedRowHandle)) view.ActiveEditor.IsModified = true;


            if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {

                Object ProductId = gridView1.GetFocusedRowCellValue("ProductId");


                DevExpress.XtraEditors.LookUpEdit TheLookUpEdit = view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
                // A null or DBNull ProductId converts to "". In that case the lookup list is
                // cleared, so no store or unit can be picked before a product is chosen.
                if (Convert.ToString(ProductId) == "")
                {
                    TheLookUpEdit.Properties.DataSource = null;
                    return;
                }


                switch (view.FocusedColumn.FieldName)
                {
                    case "AnbarId":

                        string myStrWhereClause = " ";

                        // When the kit string contains "InvoiceTahvil" at a position after its
                        // first character, an extra SQL AND clause, built by concatenating
                        // AnbarAmaniId_InvoiceTahvil, removes that store from the list. Otherwise
                        // a single space is passed as the clause.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            myStrWhereClause = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }

                        List<Welvevik.MODEL.DapperDTO.AnbarDTO> AnbarList = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId), myStrWhereClause);

                        TheLookUpEdit.Properties.DataSource = AnbarList;
                        TheLookUpEdit.Properties.DisplayMember = "AnbarName";
                        TheLookUpEdit.Properties.ValueMember = "AnbarId";
                        // Shows one row more than the list holds; three stores give four rows.
                        TheLookUpEdit.Properties.DropDownRows = AnbarList.Count + 1;


                        break;

                    case "UOMId":
                        // Only the product's own units are offered, with UOMId as the stored
                        // value.
                        List<Welvevik.MODEL.DapperDTO.UOMDTO> UOMList = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));

                        TheLookUpEdit.Properties.DataSource = UOMList;
                        TheLookUpEdit.Properties.DisplayMember = "UOMName";
                        TheLookUpEdit.Properties.ValueMember = "UOMId";
                        TheLookUpEdit.Properties.DropDownRows = UOMList.Count + 1;

                        break;
            }



        }

        
        }

        /// <summary>
        /// The Maliat and Avarez editors accept only digits and backspace, with no '.', so typed
        /// amounts are whole numbers.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 )
                e.Handled = true;
        }
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) &&  e.KeyChar != (char)8 )
                e.Handled = true;
        }


        /// <summary>
        /// Recomputes the whole row from a new quantity. Worked example: Few 2, Tool 3 and Arz 1.5
        /// give ProductArea 9. Price 1000 then gives SubTotalPrice 9000, and DiscountPercent 10
        /// gives DiscountValue 900 and TotalBeforMaliatAvarez 8100. With product rates of 9 and 1
        /// and Include_MaliatAvarez set, Maliat is 729 and Avarez is 81, so TotalPrice is 8910.
        /// With a VasetehId and SahmVaseteh 5, Porsant is 445.5.
        /// </summary>
        private void CallFewChanged(Int32 rowHandle, decimal myvalue)
        {



            decimal myvalue2 = myvalue;



            // The limit check comes before the row is read, so a refused quantity changes nothing
            // on the row. The question's default button is the second one, No.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                decimal XMaxFewInvoice = m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice");
                if (myvalue2 > XMaxFewInvoice)
                {
                    // Answering No refuses the quantity and leaves the row as it was.
                    if (
                               DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟" 
                                , " "
                                , System.Windows.Forms.MessageBoxButtons.YesNo
                                , System.Windows.Forms.MessageBoxIcon.Question
                                , System.Windows.Forms.MessageBoxDefaultButton.Button2
                                ) != System.Windows.Forms.DialogResult.Yes)
                        return;
                }
            }



            Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA MyItem = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA;
            if (MyItem == null)
            {
                return;
            }

            // Each value is set on the row object, which the next step reads, and also written to
            // its cell with SetRowCellValue.
            MyItem.Few = myvalue2;
            gridView1.SetRowCellValue(rowHandle, "Few", MyItem.Few);

            MyItem.ProductArea = myvalue2 * MyItem.Tool * MyItem.Arz;
            gridView1.SetRowCellValue(rowHandle, "ProductArea", MyItem.ProductArea);

            MyItem.SubTotalPrice = MyItem.ProductArea * MyItem.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", MyItem.SubTotalPrice);

            MyItem.DiscountValue = MyItem.SubTotalPrice * MyItem.DiscountPercent / 100;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", MyItem.DiscountValue);


            MyItem.TotalBeforMaliatAvarez = MyItem.SubTotalPrice - MyItem.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", MyItem.TotalBeforMaliatAvarez);

            // The product is read only after Few through TotalBeforMaliatAvarez have been written.
            // If it is not found, the row keeps those new values next to its earlier Maliat,
            // Avarez and TotalPrice.
            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA myProduct = m_ProductDA.GetProductInRowInvoiceF(MyItem.ProductId);
            if (myProduct == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }

            // Both values are reset first, so a product without Include_MaliatAvarez ends at zero
            // and does not keep earlier figures.
            MyItem.Maliat = 0;
            MyItem.Avarez = 0;


            if (myProduct.Include_MaliatAvarez)
            {
                MyItem.Maliat = myProduct.Maliat * MyItem.TotalBeforMaliatAvarez / 100;
                MyItem.Avarez = myProduct.Avarez * MyItem.TotalBeforMaliatAvarez / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", MyItem.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", MyItem.Avarez);

            MyItem.TotalPrice = MyItem.TotalBeforMaliatAvarez + MyItem.Maliat + MyItem.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", MyItem.TotalPrice);

            // A Price of 0 sets Description to _EshantionText. On a priced row, a Description that
            // contains that text anywhere is cleared completely, not only the text itself.
            if (MyItem.Price == 0)
            {
                MyItem.Description = _EshantionText;
            }
            else
            {
                if ((MyItem.Description.IndexOf(_EshantionText) >= 0))
                {
                    MyItem.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", MyItem.Description);



            // Porsant is a percentage of TotalPrice, so it has to come after TotalPrice. Rows
            // without a VasetehId have both SahmVaseteh and Porsant set to zero.
            if (MyItem.VasetehId > 0)
            {
                MyItem.Porsant = MyItem.TotalPrice * MyItem.SahmVaseteh / 100;
                gridView1.SetRowCellValue(rowHandle, "Porsant", MyItem.Porsant);
            }
            else
            {
                MyItem.SahmVaseteh = 0;
                MyItem.Porsant = 0;

                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", MyItem.SahmVaseteh);
                gridView1.SetRowCellValue(rowHandle, "Porsant", MyItem.Porsant);
            }

            // Vazn is computed only when the kit string contains "Vazn" after its first character.
            // It is Few × FewInUOM × the product's Vazn; for example, 2 × 12 × 0.5 gives 12.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                MyItem.Vazn = myvalue2 * MyItem.FewInUOM * myProduct.Vazn;
                gridView1.SetRowCellValue(rowHandle, "Vazn", MyItem.Vazn);
            }

            // Runs last, after every amount is final. Its return value replaces only the local
            // variable.
            MyItem = CheckMazadKasriColumn(MyItem);


        }

        /// <summary>
        /// Empty text and text ending in '.' are skipped, so typing "1." waits for the next digit
        /// before the row is recomputed.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {


            TextEdit myEdit = sender as TextEdit;
            if (myEdit == null) return;
            if (Convert.ToString(myEdit.EditValue) == "") return;
            if (Convert.ToString(myEdit.EditValue).EndsWith(".")) return;





            // The text is parsed with the current culture's number rules.
            decimal myvalue = Convert.ToDecimal(Convert.ToString(myEdit.EditValue));
            CallFewChanged(gridView1.FocusedRowHandle, myvalue);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA _row && _row.Few != myvalue)
                myEdit.EditValue = _row.Few;




        }
        
        /// <summary>
        /// Starts from the stored SubTotalPrice; ProductArea and SubTotalPrice are not recomputed
        /// here. The product is read before anything is written, so a missing product leaves the
        /// row untouched.
        /// </summary>
        private void CallDiscountPercentChanged(Int32 rowHandle, decimal myvalue)
        {

            Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA MyItem = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA;
            if (MyItem == null)
            {

                return;
            }

            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA myProduct = m_ProductDA.GetProductInRowInvoiceF(MyItem.ProductId);
            if (myProduct == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }



            MyItem.DiscountPercent = myvalue;

            // Only the upper bound is applied. Values above 100 become 100, and the cell is
            // rewritten to show that.
            if (MyItem.DiscountPercent > 100)
            {
                MyItem.DiscountPercent = 100;

                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", MyItem.DiscountPercent);

            }

            MyItem.DiscountValue = MyItem.SubTotalPrice * MyItem.DiscountPercent / 100;
            // Rounds DiscountValue to a whole number by formatting it with N0 and parsing the
            // result back. For example, 9999 at 12.5% gives 1249.875, which becomes "1,250" and
            // then 1250.
            MyItem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", MyItem.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", MyItem.DiscountValue);







            MyItem.TotalBeforMaliatAvarez = MyItem.SubTotalPrice - MyItem.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", MyItem.TotalBeforMaliatAvarez);

            MyItem.Maliat = 0;
            MyItem.Avarez = 0;




            if (myProduct.Include_MaliatAvarez)
            {
                MyItem.Maliat = myProduct.Maliat * MyItem.TotalBeforMaliatAvarez / 100;
                MyItem.Avarez = myProduct.Avarez * MyItem.TotalBeforMaliatAvarez / 100;
            }



            gridView1.SetRowCellValue(rowHandle, "Maliat", MyItem.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", MyItem.Avarez);

            MyItem.TotalPrice = MyItem.TotalBeforMaliatAvarez + MyItem.Maliat + MyItem.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", MyItem.TotalPrice);

            if (MyItem.Price == 0)
            {
                MyItem.Description = _EshantionText;
            }
            else
            {
                if ((MyItem.Description.IndexOf(_EshantionText) >= 0))
                {
                    MyItem.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", MyItem.Description);



            if (MyItem.VasetehId > 0)
            {
                MyItem.Porsant = MyItem.TotalPrice * MyItem.SahmVaseteh / 100;
                gridView1.SetRowCellValue(rowHandle, "Porsant", MyItem.Porsant);
            }
            else
            {
                MyItem.SahmVaseteh = 0;
                MyItem.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", MyItem.SahmVaseteh);
                gridView1.SetRowCellValue(rowHandle, "Porsant", MyItem.Porsant);
            }

        }
        
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit myEdit = sender as TextEdit;
            if (myEdit == null) return;
            if (Convert.ToString(myEdit.EditValue) == "") return;
            if (Convert.ToString(myEdit.EditValue).EndsWith(".")) return;



            // Converts EditValue directly. The guards above have already skipped empty text and
            // text ending in '.'.
            decimal myvalue = Convert.ToDecimal(myEdit.EditValue);
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, myvalue);




        }
        
        /// <summary>
        /// Treats the typed amount as the discount and recomputes everything after it. The discount
        /// and TotalBeforMaliatAvarez are written before the product lookup, so a missing product
        /// leaves the later amounts as they were.
        /// </summary>
        private void CallDiscountValueChanged(Int32 rowHandle, decimal myvalue)
        {
            Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA MyItem = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA;
            if (MyItem == null)
            {
                return;
            }
            MyItem.DiscountValue = myvalue;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", MyItem.DiscountValue);

            MyItem.TotalBeforMaliatAvarez = MyItem.SubTotalPrice - MyItem.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", MyItem.TotalBeforMaliatAvarez);

            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA myProduct = m_ProductDA.GetProductInRowInvoiceF(MyItem.ProductId);
            if (myProduct == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }

            MyItem.Maliat = 0;
            MyItem.Avarez = 0;
            if (myProduct.Include_MaliatAvarez)
            {
                MyItem.Maliat = myProduct.Maliat * MyItem.TotalBeforMaliatAvarez / 100;
                MyItem.Avarez = myProduct.Avarez * MyItem.TotalBeforMaliatAvarez / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", MyItem.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", MyItem.Avarez);

            MyItem.TotalPrice = MyItem.TotalBeforMaliatAvarez + MyItem.Maliat + MyItem.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", MyItem.TotalPrice);

            if (MyItem.Price == 0)
            {
                MyItem.Description = _EshantionText;
            }
            else
            {
                if ((MyItem.Description.IndexOf(_EshantionText) >= 0))
                {
                    MyItem.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", MyItem.Description);



            if (MyItem.VasetehId > 0)
            {
                MyItem.Porsant = MyItem.TotalPrice * MyItem.SahmVaseteh / 100;
                gridView1.SetRowCellValue(rowHandle, "Porsant", MyItem.Porsant);
            }
            else
            {
                MyItem.SahmVaseteh = 0;
                MyItem.Porsant = 0;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", MyItem.SahmVaseteh);
                gridView1.SetRowCellValue(rowHandle, "Porsant", MyItem.Porsant);
            }

            // A total below zero with a positive discount resets the discount to 0 and recomputes
            // the row. For example, SubTotalPrice 5000 with a discount of 6000 gives -1000; the
            // reset brings TotalBeforMaliatAvarez back to 5000. The nested call cannot repeat this
            // step, because its discount is 0. The message is shown after the row has been
            // corrected.
            if (MyItem.TotalPrice < 0)
            {
                if (MyItem.DiscountValue > 0)
                {
                    gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                    CallDiscountValueChanged(rowHandle,0);

                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");


                }
            }

        }

        /// <summary>
        /// Unlike the percent editor, text ending in '.' is not skipped here.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {


            TextEdit myEdit = sender as TextEdit;
            if (myEdit == null) return;
            if (Convert.ToString(myEdit.EditValue) == "") return;




            decimal myvalue = Convert.ToDecimal(myEdit.EditValue);
            CallDiscountValueChanged(gridView1.FocusedRowHandle, myvalue);

        }

        /// <summary>
        /// Sends the typed Maliat for the focused row to CallMaliatChanged.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {


            TextEdit myEdit = sender as TextEdit;
            if (myEdit == null) return;
            if (Convert.ToString(myEdit.EditValue) == "") return;




            decimal myvalue = Convert.ToDecimal(myEdit.EditValue);
            CallMaliatChanged(gridView1.FocusedRowHandle, myvalue);




        }

        /// <summary>
        /// Rebuilds TotalPrice from the stored SubTotalPrice, Avarez and DiscountValue plus the new
        /// Maliat. For example, 9000 + 729 + 81 − 900 gives 8910. The new Maliat itself is not
        /// assigned to the item here.
        /// </summary>
        private void CallMaliatChanged(Int32 rowHandle, decimal myvalue)
        {
            Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA MyItem = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA;


            MyItem.TotalPrice = MyItem.SubTotalPrice + myvalue + MyItem.Avarez - MyItem.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", MyItem.TotalPrice);



            // Porsant follows the new TotalPrice, or is zeroed together with SahmVaseteh when
            // there is no VasetehId. These values are written to the focused row's cells only, not
            // to the item object.
            if (MyItem.VasetehId > 0)
            {
                decimal NewPorsnat = MyItem.TotalPrice * MyItem.SahmVaseteh / 100;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", NewPorsnat);
            }
            else
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", 0);
            }

            


        }
        /// <summary>
        /// Sends the typed Avarez for the focused row to CallAvarezChanged, with the same guards as
        /// the Maliat editor.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {


            TextEdit myEdit = sender as TextEdit;
            if (myEdit == null) return;
            if (Convert.ToString(myEdit.EditValue) == "") return;




            decimal myvalue = Convert.ToDecimal(myEdit.EditValue);
            CallAvarezChanged(gridView1.FocusedRowHandle, myvalue);




        }
    }
}
