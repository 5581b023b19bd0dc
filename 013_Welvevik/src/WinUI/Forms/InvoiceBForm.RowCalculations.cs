/*
 * Handles row editing in the invoice grid. It loads the AnbarId and UOMId lookups for the row's
 * product when an editor opens, and filters keystrokes in the numeric cells. When Few, Price,
 * DiscountPercent or DiscountValue changes, it recomputes the bound InvoiceBItemGrid_DapperDATA
 * row in a fixed chain: SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez, Maliat and Avarez,
 * then TotalPrice. Each step is set on the row object and written through SetRowCellValue, and the
 * product's rates come from m_ProductDA. The EditValueChanged handlers parse the open cell and
 * pass the value on for the focused row. The file also runs the grid panel's print and reset
 * buttons, and rebuilds the menu tabs and their product buttons when a category tab is selected.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using AnbarDTO = Welvevik.MODEL.DapperDTO.AnbarDTO;
using UOMDTO = Welvevik.MODEL.DapperDTO.UOMDTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs each time a cell editor opens. It marks editors on the new-item row as modified and
        /// refills lookup editors from the row's current ProductId, so the list always matches the
        /// product now in the row.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view == null) return;
            // On the new-item row, IsModified makes the grid post the editor's value when it
            // closes, even if the user changes nothing.
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;
            }

            if ((view.ActiveEditor is LookUpEdit) == true)
            {
                object _AnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                object _ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                object _UOMId = gridView1.GetFocusedRowCellValue("UOMId");
                object _FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");

                LookUpEdit lue = view.ActiveEditor as LookUpEdit;
                

                // With no product in the row, the lookup gets no data source, so its list is empty
                // and no query runs.
                if (Convert.ToString(_ProductId) == "")
                {
                    (lue.Properties).DataSource = null;
                    return;
                }
                string FieldName = view.FocusedColumn.FieldName;
                switch (FieldName)
                {
                    case "AnbarId":

                        // The clause is passed to FindAllAnbarOfProductByDapper; a single space
                        // adds no condition.
                        string where_Clause = " ";
                        // The AnbarAmaniId_InvoiceTahvil entry is left out of the list only when
                        // IndexOf finds "InvoiceTahvil" in _Kit at an index above 0.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil")>0)
                        {
                            where_Clause = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }
                        List<AnbarDTO> list_AnbarDTO = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(_ProductId), where_Clause);
                        (lue.Properties).DataSource = list_AnbarDTO;
                        (lue.Properties).DisplayMember = "AnbarName";
                        (lue.Properties).ValueMember = "AnbarId";
                        // The drop-down height is the entry count plus one, so 3 entries give 4
                        // rows.
                        lue.Properties.DropDownRows = list_AnbarDTO.Count + 1;
                        break;
                    case "UOMId":
                        // The UOMId lookup lists only the units that m_UOMDA returns for this
                        // product.
                        List<UOMDTO> list_UOMDTO = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(_ProductId));
                        (lue.Properties).DataSource = list_UOMDTO;
                        (lue.Properties).DisplayMember = "UOMName";
                        (lue.Properties).ValueMember = "UOMId";
                        lue.Properties.DropDownRows = list_UOMDTO.Count + 1;
                        break;
                }
            }

        }
        /// <summary>
        /// Lets through '.', any character Char.IsNumber accepts, and backspace (code 8). Every
        /// other key is marked handled, so it never reaches the cell. Several dots are not
        /// prevented here; text that will not parse is caught later by the conversion.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar == '.') || Char.IsNumber(e.KeyChar)) || (e.KeyChar == 8)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The same filter as the Maliat cell, applied to the Avarez cell.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar == '.') || Char.IsNumber(e.KeyChar)) || (e.KeyChar == 8)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Applies a new Few to the row and recomputes its amounts. Example: Few 2, Price 1000 and
        /// DiscountPercent 10 give SubTotalPrice 2000, DiscountValue 200 and TotalBeforMaliatAvarez
        /// 1800. With Include_MaliatAvarez set and rates Maliat 6 and Avarez 3, that gives Maliat
        /// 108, Avarez 54 and TotalPrice 1962.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal _Few = myvalue;
            // The limit applies only while the MaxFewInvoiceCheck setting is on; the value is
            // compared with the MaxFewInvoice setting.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                if (_Few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // The question is asked once. Answering No refuses the quantity and leaves
                    // the row as it was.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" +
                                                      " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  " + "\n\n" +
                                                      "آیا ادامه می دهید؟"
                                                      , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;
                }
            }
            InvoiceBItemGrid_DapperDATA r = gridView1.GetRow(rowHandle) as InvoiceBItemGrid_DapperDATA;
            // A handle with no InvoiceBItemGrid_DapperDATA row behind it changes nothing.
            if (r == null) return;
            r.Few = _Few;
            gridView1.SetRowCellValue(rowHandle, "Few", r.Few);
            r.SubTotalPrice = r.Few * r.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", r.SubTotalPrice);

            //<Discount>
            r.DiscountValue = ((r.SubTotalPrice * r.DiscountPercent) / 100);
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", r.DiscountValue);
            //</Discount>

            r.TotalBeforMaliatAvarez = r.SubTotalPrice - r.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", r.TotalBeforMaliatAvarez);

            // The product is read only after SubTotalPrice, DiscountValue and
            // TotalBeforMaliatAvarez are written. If it is not found, those stay updated while
            // Maliat, Avarez and TotalPrice keep their old values.
            ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(r.ProductId);
            if (productInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // Both amounts are reset first, so a product without Include_MaliatAvarez ends with
            // zero Maliat and Avarez rather than old amounts.
            r.Maliat = 0;
            r.Avarez = 0;
            if (productInRowInvoiceFDATA.Include_MaliatAvarez==true)
            {
                // The product's Maliat and Avarez are percentages of TotalBeforMaliatAvarez, which
                // is the amount after the discount.
                r.Maliat = (productInRowInvoiceFDATA.Maliat * r.TotalBeforMaliatAvarez) / 100;
                r.Avarez = (productInRowInvoiceFDATA.Avarez * r.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", r.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", r.Avarez);

            r.TotalPrice = r.TotalBeforMaliatAvarez + r.Maliat + r.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", r.TotalPrice);

            //<Eshantion>
            if (r.Price == 0)
            {
                // A zero Price replaces the whole Description with _EshantionText. A nonzero price
                // clears the Description only when it contains that text; any other description is
                // kept.
                r.Description = _EshantionText;
            }
            else
            {
                if (r.Description.IndexOf(_EshantionText) >= 0)
                {
                    r.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", r.Description);
            //</Eshantion>

        }

        /// <summary>
        /// Fires as the Few cell's text changes. Empty text, text ending in '.', and text that does
        /// not parse are skipped, so "2." waits until the next digit arrives.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null) return;
            if (Convert.ToString(te.EditValue) == "") return;
            if (Convert.ToString(te.EditValue).EndsWith(".") == true) return;
            decimal _Few;
            if (!decimal.TryParse(Convert.ToString(te.EditValue), out _Few)) return;
            
            // The row is taken from focus, because the editor belongs to the focused cell.
            int rowHandle = gridView1.FocusedRowHandle;
            CallFewChanged(rowHandle, _Few);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(rowHandle) is InvoiceBItemGrid_DapperDATA _row && _row.Few != _Few)
                te.EditValue = _row.Few;

        }

        /// <summary>
        /// Applies a new DiscountPercent and recomputes the amounts after it. Unlike the Few and
        /// Price paths, the product is read before anything changes, so a missing product leaves
        /// the row untouched. SubTotalPrice is used as it stands and is not recomputed here.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoiceBItemGrid_DapperDATA r = gridView1.GetRow(rowHandle) as InvoiceBItemGrid_DapperDATA;
            if (r == null) return;

            ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(r.ProductId);
            if (productInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            r.DiscountPercent = myvalue;
            // Values above 100 are capped. Only a capped value is written back to the cell, so the
            // user sees 100 in place of what was typed.
            if (r.DiscountPercent > 100)
            {
                r.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", r.DiscountPercent);
            }

            r.DiscountValue = ((r.SubTotalPrice * r.DiscountPercent) / 100);
            // Formatting with N0 and reading the text back rounds DiscountValue to a whole number.
            // For example, 15% of 1999 is 299.85, which becomes 300.
            string formatedMablgh = String.Format("{0:N0}", r.DiscountValue);
            r.DiscountValue = Convert.ToDecimal(formatedMablgh);
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", r.DiscountValue);
            r.TotalBeforMaliatAvarez = r.SubTotalPrice - r.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", r.TotalBeforMaliatAvarez);

            r.Maliat = 0;
            r.Avarez = 0;
            if (productInRowInvoiceFDATA.Include_MaliatAvarez == true)
            {
                r.Maliat = (productInRowInvoiceFDATA.Maliat * r.TotalBeforMaliatAvarez) / 100;
                r.Avarez = (productInRowInvoiceFDATA.Avarez * r.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", r.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", r.Avarez);

            r.TotalPrice = r.TotalBeforMaliatAvarez + r.Maliat + r.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", r.TotalPrice);
        }

        /// <summary>
        /// Fires while the DiscountPercent cell is typed into. It skips the same partial or
        /// unparseable text as the Few cell before recomputing the focused row.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null) return;
            if (Convert.ToString(te.EditValue) == "") return;
            if (Convert.ToString(te.EditValue).EndsWith(".") == true) return;
            decimal _DiscountPercent;
            if (!decimal.TryParse(Convert.ToString(te.EditValue), out _DiscountPercent)) return;
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, _DiscountPercent);

        }


        /// <summary>
        /// Sets DiscountValue directly, leaving DiscountPercent as it was, and recomputes the later
        /// amounts. DiscountValue and TotalBeforMaliatAvarez are written before the product is
        /// checked, so a missing product leaves only Maliat, Avarez and TotalPrice unchanged.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            InvoiceBItemGrid_DapperDATA r = gridView1.GetRow(rowHandle) as InvoiceBItemGrid_DapperDATA;
            if (r == null) return;

            r.DiscountValue = myvalue;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", r.DiscountValue);
            r.TotalBeforMaliatAvarez = r.SubTotalPrice - r.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", r.TotalBeforMaliatAvarez);

            ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(r.ProductId);
            if (productInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            r.Maliat = 0;
            r.Avarez = 0;
            if (productInRowInvoiceFDATA.Include_MaliatAvarez == true)
            {
                r.Maliat = (productInRowInvoiceFDATA.Maliat * r.TotalBeforMaliatAvarez) / 100;
                r.Avarez = (productInRowInvoiceFDATA.Avarez * r.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", r.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", r.Avarez);

            r.TotalPrice = r.TotalBeforMaliatAvarez + r.Maliat + r.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", r.TotalPrice);

            // A positive discount that drives TotalPrice below zero is undone. For example,
            // SubTotalPrice 1000 with a discount of 1200 gives -200. The method calls itself with
            // 0, which rebuilds every amount without a discount; the condition is then false, so
            // the call goes only one level deep.
            if (r.TotalPrice < 0 && r.DiscountValue > 0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" +
                                          "مبلغ تخفیف بیشتر از حد مجاز شده است");
                return;
            }

        }

        /// <summary>
        /// There is no check for a trailing '.', since the DiscountValue cell's key filter lets no
        /// dot through.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null) return;
            if (Convert.ToString(te.EditValue) == "") return;
            decimal _DiscountValue;
            if (!decimal.TryParse(Convert.ToString(te.EditValue), out _DiscountValue)) return;

            int rowHandle = gridView1.FocusedRowHandle;
            CallDiscountValueChanged(rowHandle, _DiscountValue);

        }




        /// <summary>
        /// Recomputes TotalPrice when Maliat is typed in by hand. The new Maliat comes from the
        /// open editor; Avarez, SubTotalPrice and DiscountValue come from the row. Example: 2000 +
        /// 180 + 60 - 200 gives 2040.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null) return;
            // Empty text is turned into 0, so clearing the cell counts as no Maliat.
            if (Convert.ToString(te.EditValue) == "") te.EditValue = 0;
            decimal _Maliat;
            _Maliat = 0;
            try
            {
                _Maliat = Convert.ToDecimal(te.EditValue);
            }
            catch (Exception ex)
            {
                // A value that cannot be converted shows the exception's message and leaves
                // TotalPrice as it was.
                XtraMessageBox.Show(ex.Message);
                return;
            }

            decimal _Avarez = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Avarez"));
            decimal _SubTotalPrice = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("SubTotalPrice"));
            decimal _DiscountValue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("DiscountValue"));

            decimal _TotalPrice = _SubTotalPrice + _Maliat + _Avarez - _DiscountValue;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", _TotalPrice);
        }

        /// <summary>
        /// Recomputes TotalPrice the same way as the Maliat handler, with the new Avarez taken from
        /// the editor and Maliat taken from the row.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null) return;
            if (Convert.ToString(te.EditValue) == "") te.EditValue = 0;
            decimal _Avarez;
            _Avarez = 0;
            try
            {
                _Avarez = Convert.ToDecimal(te.EditValue);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }

            decimal _Maliat = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Maliat"));

            decimal _SubTotalPrice = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("SubTotalPrice"));
            decimal _DiscountValue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("DiscountValue"));

            decimal _TotalPrice = _SubTotalPrice + _Maliat + _Avarez - _DiscountValue;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", _TotalPrice);
        }

        /// <summary>
        /// The same digits, dot and backspace filter, so a percentage can have decimals.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar == '.') || Char.IsNumber(e.KeyChar)) || (e.KeyChar == 8)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// No '.' is allowed here, so a DiscountValue can be typed only as a whole number.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Char.IsNumber(e.KeyChar) || (e.KeyChar == 8)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The panel's buttons are told apart by their Tag: 0 opens the ribbon print preview and 1
        /// resets the grid layout. Convert.ToInt32 turns a null Tag into 0.
        /// </summary>
        private void groupControl_Invoice_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    this.gridView1.ShowRibbonPrintPreview();
                    break;
                case 1:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" +
                                                      "با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . " + "\n\n" +
                                                      "آیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                                                                                                    DialogResult.Yes)
                    {
                        // The reset deletes the saved layout file and closes the form. If the file
                        // does not exist, Yes does nothing and the form stays open.
                        if (File.Exists(SavedGridViewLayoutFileName) == true)
                        {
                            try
                            {
                                File.Delete(SavedGridViewLayoutFileName);
                                // The flag is set before Close, so it is already true while the
                                // form closes.
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
            }
        }





        /// <summary>
        /// The same filter as the other amount cells, so a price can have decimals.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar == '.') || Char.IsNumber(e.KeyChar)) || (e.KeyChar == 8)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies a new Price and recomputes the row in the same order as CallFewChanged; Few is
        /// left as it is. Example: Few 3 and Price 500 give SubTotalPrice 1500 before the discount.
        /// The limit check uses the MaxPriceInvoiceCheck and MaxPriceInvoice settings.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal _Price = myvalue;
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
            {
                if (_Price > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    // The question repeats until Yes for a price the program wrote (the whole
                    // column's change, a unit's price); only a price typed into the open price cell
                    // is refused by No, which leaves the row as it was.
                    while (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" +
                                                      " قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  " + "\n\n" +
                                                      "آیا ادامه می دهید؟"
                                                      , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is InvoiceBItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            // Putting the row's old price back into the editor and returning
                            // leaves every amount in the row as it was.
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
                }
            }
            InvoiceBItemGrid_DapperDATA r = gridView1.GetRow(rowHandle) as InvoiceBItemGrid_DapperDATA;
            r.Price = _Price;
            r.SubTotalPrice = r.Few * r.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", r.SubTotalPrice);

            //<Discount>
            r.DiscountValue = ((r.SubTotalPrice * r.DiscountPercent) / 100);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountValue", r.DiscountValue);
            //</Discount>

            r.TotalBeforMaliatAvarez = r.SubTotalPrice - r.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", r.TotalBeforMaliatAvarez);

            // As in the other paths, a product that is not found stops the chain after
            // TotalBeforMaliatAvarez.
            ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(r.ProductId);
            if (productInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            r.Maliat = 0;
            r.Avarez = 0;
            if (productInRowInvoiceFDATA.Include_MaliatAvarez == true)
            {
                r.Maliat = (productInRowInvoiceFDATA.Maliat * r.TotalBeforMaliatAvarez) / 100;
                r.Avarez = (productInRowInvoiceFDATA.Avarez * r.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", r.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", r.Avarez);

            r.TotalPrice = r.TotalBeforMaliatAvarez + r.Maliat + r.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", r.TotalPrice);

            //<Eshantion>
            if (r.Price == 0)
            {
                // The same Description rule as for Few: a zero price sets _EshantionText, and a
                // nonzero price removes only a description that contains it.
                r.Description = _EshantionText;
            }
            else
            {
                if (r.Description.IndexOf(_EshantionText) >= 0)
                {
                    r.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", r.Description);
            //</Eshantion>


        }

        /// <summary>
        /// Rebuilds the tabs of xtraTabControl_Sarbarg for the selected category. Each active menu
        /// set up for this PC becomes a page, and each active item of that menu becomes a button on
        /// it. The page's Name must parse as an int category id, otherwise nothing changes.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == null) return;
            int categoryId;
            if (!int.TryParse(e.Page.Name, out categoryId)) return;
            // Menus are matched to this PC by its lowercased host name, with any quote doubled,
            // and are ordered by TabOrder.
            List<Rest_ProductMenuDTO> list_ProductMenuDTO = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND " +
                " ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') " +
                " AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + categoryId + ") " +
                " Order By dbo.Rest_ProductMenu.TabOrder ");

            int PictureWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            // A stored size of 0 counts as unset. It becomes 30 and is saved for this host, so
            // later selections read 30.
            if (PictureWidth == 0)
            {
                PictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", PictureWidth);
            }

            int PictureHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (PictureHeight == 0)
            {
                PictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", PictureHeight);
            }


            // Images are keyed by Rest_ProductMenuId as text; menus with no Picture get no image.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(PictureWidth, PictureHeight);
            for (int i = 0; i < list_ProductMenuDTO.Count; i++)
            {
                if (list_ProductMenuDTO[i].Picture != null)
                {
                    MemoryStream ms = new MemoryStream(list_ProductMenuDTO[i].Picture);
                    imageList_Menu.Images.Add(list_ProductMenuDTO[i].Rest_ProductMenuId.ToString(), Image.FromStream(ms));
                }
            }
            // The pages are copied out before Clear so that they can still be disposed once they
            // are removed from the control.
            List<XtraTabPage> oldPages = new List<XtraTabPage>();
            foreach (XtraTabPage oldPage in xtraTabControl_Sarbarg.TabPages) oldPages.Add(oldPage);
            xtraTabControl_Sarbarg.TabPages.Clear();
            // The old pages, their buttons and the font the buttons share are released.
            foreach (XtraTabPage oldPage in oldPages)
            {
                // Every button on a page shares one Font, so the first control's font is the only
                // one to release; a page with no buttons has none.
                Font oldFont = oldPage.Controls.Count > 0 ? oldPage.Controls[0].Font : null;
                oldPage.Dispose();
                if (oldFont != null) oldFont.Dispose();
            }

            // This per-PC setting hides a caption only on pages that received an image.
            bool SarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int i = 0; i < list_ProductMenuDTO.Count; i++)
            {

                XtraTabPage xtraTabPage = new XtraTabPage();
                xtraTabPage.Text = list_ProductMenuDTO[i].TabName;
                xtraTabPage.Name = list_ProductMenuDTO[i].Rest_ProductMenuId.ToString();

                xtraTabPage.AutoScroll = true;
                xtraTabPage.BackColor = Color.FromArgb(list_ProductMenuDTO[i].BackColorR,
                                                           list_ProductMenuDTO[i].BackColorG,
                                                           list_ProductMenuDTO[i].BackColorB);
                if (imageList_Menu.Images[list_ProductMenuDTO[i].Rest_ProductMenuId.ToString()] != null)
                {
                    xtraTabPage.ImageIndex = imageList_Menu.Images.IndexOfKey(list_ProductMenuDTO[i].Rest_ProductMenuId.ToString());
                    if (SarbargWithoutCaption == true)
                    {
                        xtraTabPage.Text = "";
                    }
                }

                xtraTabControl_Sarbarg.TabPages.Add(xtraTabPage);
                //<Extra_28_10_96>

                int _BWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int _BHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int _FewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");

                int x = 0;
                int y = 0;

                // Only active items of this menu are used, in ButtonNo order, which is also their
                // layout order.
                List<Rest_ProductMenuItemDTO> list_Rest_ProductMenuItemDTO = m_Rest_ProductMenuItemDA.FindDTOByDapper(
                    " Where ( Rest_ProductMenuId=" + list_ProductMenuDTO[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                //<Font>
                int _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string _FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");

                int _FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");

                string _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                //</Font>
                FontStyle _fs = FontStyle.Regular;
                // Later matches win. "Regular" resets to Regular and drops Bold, while italic,
                // strikeout and underline are added on top, so "Bold Italic" gives Bold and
                // Italic, and "Bold Regular" gives Regular.
                if (_FontStyle.ToLower().IndexOf("bold") >= 0) _fs = FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0) _fs = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0) _fs = _fs | FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0) _fs = _fs | FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0) _fs = _fs | FontStyle.Underline;

                // One Font per tab, shared by all of its buttons.
                Font _Font = new Font(_FontName,
                                      _FontSize,
                                      _fs);

                for (int j = 0; j < list_Rest_ProductMenuItemDTO.Count; j++)
                {
                    // b is a field of the form, so after the loops it holds the last button
                    // created.
                    b = new SimpleButton();
                    b.Cursor = Cursors.Hand;
                    // The button's Name carries the item's ButtonNo; every button uses the same
                    // B_Click handler.
                    b.Name = list_Rest_ProductMenuItemDTO[j].ButtonNo.ToString();
                    b.Click+=new EventHandler(B_Click);
                    b.Font = _Font;
                    // The stored int is read as a packed ARGB value, with alpha in its top byte.
                    b.ForeColor = Color.FromArgb(_FontColor);
                    b.Size = new Size(_BWitdh, _BHeight);
                    b.Location = new Point(x, y);

                    b.Text = list_Rest_ProductMenuItemDTO[j].ProductMinName;
                    // The tooltip shows the item's sale price, read once per button and passed
                    // through FixedMyNumber.
                    decimal _SalePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(list_ProductMenuDTO[i].Rest_ProductMenuId, list_Rest_ProductMenuItemDTO[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(_SalePrice.ToString()));
                    xtraTabPage.Controls.Add(b);
                    // Buttons sit side by side with a 3-pixel gap: widths of 80 put them at x = 0,
                    // 83, 166.
                    x = x + b.Size.Width + 3;
                    // Starting at -1 keeps _Remaind from equalling 0 when DivRem is skipped.
                    int _Remaind = -1;
                    // After every _FewCol buttons, the next button starts a new row 3 pixels
                    // lower. With _FewCol = 4, the fourth button wraps the fifth to the start. A
                    // setting of 0 (unset) means no line breaks.
                    int _Quotient = _FewCol > 0 ? Math.DivRem(j + 1, _FewCol, out _Remaind) : 0;
                    if (_Remaind == 0)
                    {
                        // The new row starts at 0, so it lines up with the first row.
                        x = 0;
                        y = y + b.Size.Height + 3;
                    }

                }
                //</Extra_28_10_96>

            }
        }
    }
}
