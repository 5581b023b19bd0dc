/*
 * Adds products to the invoice item grid and handles the grid's editing events.
 * insertProductIntoGridview either adds quantity to a matching row or builds a new
 * InvoiceBItemGrid_DapperDATA row. In both cases it recomputes SubTotalPrice, DiscountValue,
 * TotalBeforMaliatAvarez, Maliat, Avarez and TotalPrice, then rebinds gridControl1 to an array
 * copy of my_PreInvoiceDATA.TheInvoiceBItemGridByDapper. That list is the shared state: it is
 * reloaded from the grid's data source before each insert and becomes the new data source
 * afterwards. The remaining handlers filter key presses, set up lookup popups, re-price a row when
 * its UOM changes, validate rows and format numeric cells.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Net;




namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// s1 is the entered or scanned code and is also parsed as a scale barcode.
        /// usethisFew/thisFew and usethisPrice/thisPrice let the caller force the quantity and the
        /// price. thisUOMId and thisFewInUOM are only used when a new row is created.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM,
            string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice)
        {

            GridView view = this.gridView1;
            this.gridView1.GridControl.Focus();

            // The merge loop below reads row i from the view and writes it back to list position
            // i, so the two orders must agree. Insertion is therefore refused while the view is
            // sorted or grouped.
            if (view.SortedColumns.Count > 0)
            {
                DialogResult result;
                result = XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    // After sorting is cleared the method still returns without inserting, so the
                    // caller has to send the product again.
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                DialogResult result;
                result = XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // These checks are reached only when the user answered No above. Sorting or grouping
            // is still active, so the insert stops without another message.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            // An inactive product is rejected with a warning that shows its name, and the grid is
            // left untouched.
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The grid data is refreshed first so that the list copy taken next includes any edits
            // made in the grid.
            view.RefreshData();
            my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = (this.gridView1.GridControl.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>).ToList();
            // This stays true unless the merge loop finds a matching row; a new row is added only
            // when it is still true.
            bool insertManual = true;

            // When mySumTekrariInOwnRow is set, a product that is already on the invoice gets its
            // quantity increased instead of a second row.
            if (mySumTekrariInOwnRow)
            {
                // Column filters are cleared so that DataRowCount and GetRow(i) cover every row,
                // not just the visible ones.
                gridView1.ClearColumnsFilter();
                // The search runs from the last row backwards, so the most recent matching row is
                // updated. The break after the first match stops any other row being changed.
                for (int i = this.gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    InvoiceBItemGrid_DapperDATA inv = this.gridView1.GetRow(i) as InvoiceBItemGrid_DapperDATA;

                    // The UOM to match depends on s1. If s1 is a Pro_UOM code for this same
                    // product, its UOMId is used; otherwise the product's base UOMId is used.
                    // Example: base UOMId 1, and s1 is this product's Pro_UOM code with UOMId 3,
                    // so only rows with UOMId 3 match.
                    int thisBaseUOMId = productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA pro_UOM = m_Pro_UOMDA.GetByCode(s1);

                    if (productAnbarData.ProductId != pro_UOM.ProductId)
                    {
                        pro_UOM = new Pro_UOMDATA();
                    }
                    if (pro_UOM.Pro_UOMId != 0)
                    {
                        thisBaseUOMId = pro_UOM.UOMId;
                    }

                    // A row matches only if warehouse, product and UOM are all equal and its
                    // Description is blank. Rows carrying any text, such as _EshantionText, are
                    // never merged into.
                    if (productAnbarData.AnbarId == inv.AnbarId
                        && productAnbarData.ProductId == inv.ProductId
                        && thisBaseUOMId == inv.UOMId
                        && inv.Description.Trim() == "")
                    {
                        if (!usethisFew)
                        {
                            // Scale barcodes need at least 12 characters, UseDijiBarCode on and
                            // GetCodeNoScale off. The first two characters are the flag and the 5
                            // characters starting at index 7 hold the amount. With VaznFlagCode,
                            // "01250" adds 1.25 (divided by 1000). With FewFlagCode, "00003" adds
                            // 3. Any other code adds 1.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        decimal FewOfBarCode;
                                        FewOfBarCode = (Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000);
                                        FewOfBarCode = FewOfBarCode + inv.Few;
                                        inv.Few = FewOfBarCode;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        decimal FewOfBarCode;
                                        FewOfBarCode = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        FewOfBarCode = FewOfBarCode + inv.Few;
                                        inv.Few = FewOfBarCode;
                                    }
                                    else
                                    {
                                        inv.Few = inv.Few + 1;
                                    }
                                }
                                else
                                {
                                    inv.Few = inv.Few + 1;
                                }
                            }
                            else
                            {
                                inv.Few = inv.Few + 1;
                            }
                        }
                        else
                        {
                            // A quantity given by the caller is added to the existing quantity
                            // rather than replacing it.
                            inv.Few = inv.Few + thisFew;
                        }





                        // Totals are rebuilt from the new quantity. For example, Few 3 at Price
                        // 10000 gives SubTotalPrice 30000.
                        inv.SubTotalPrice = inv.Few * inv.Price;
                        // DiscountValue is recomputed only when FewInUOM is 1; otherwise the row
                        // keeps its previous DiscountValue. With ForceDiscountByValue, Few 3 and
                        // DiscountValue 500 give 1500. Otherwise SubTotalPrice 30000 at 5 percent
                        // gives 1500.
                        if (inv.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue)
                            {
                                inv.DiscountValue = (inv.Few * productAnbarData.TheProduct.DiscountValue);
                            }
                            else
                            {
                                inv.DiscountValue = (inv.SubTotalPrice * inv.DiscountPercent / 100);
                            }
                        }
                        inv.TotalBeforMaliatAvarez = inv.SubTotalPrice - inv.DiscountValue;



                        decimal myMaliat;
                        decimal myAvarez;
                        myMaliat = 0;
                        myAvarez = 0;
                        // Maliat and Avarez are percentages of TotalBeforMaliatAvarez and stay 0
                        // when Include_MaliatAvarez is false. For example, 28500 at Maliat 9 gives
                        // 2565.
                        if (productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            myMaliat = (productAnbarData.TheProduct.Maliat) * (inv.TotalBeforMaliatAvarez) / 100;
                            myAvarez = (productAnbarData.TheProduct.Avarez) * (inv.TotalBeforMaliatAvarez) / 100;
                        }
                        inv.Maliat = myMaliat;
                        inv.Avarez = myAvarez;



                        inv.TotalPrice = inv.TotalBeforMaliatAvarez + inv.Maliat + inv.Avarez;

                        // A zero price marks the row with _EshantionText. A priced row has that
                        // text removed if it contains it.
                        if (inv.Price == 0)
                        {
                            inv.Description = _EshantionText;
                        }
                        else
                        {
                            if (inv.Description.IndexOf(_EshantionText) >= 0)
                            {
                                inv.Description = "";
                            }
                        }

                        insertManual = false;

                        // With GotoLastRowInSpeedInvoice, the updated row is appended and its old
                        // slot is then removed. Since i is below the count, RemoveAt(i) removes
                        // the original. Example: 4 rows, match at i=1; insert at index 4 gives 5
                        // items, and removing index 1 leaves the row last.
                        my_PreInvoiceDATA.TheInvoiceBItemGridByDapper[i] = inv;
                        if (GotoLastRowInSpeedInvoice)
                        {
                            my_PreInvoiceDATA.TheInvoiceBItemGridByDapper.Insert(my_PreInvoiceDATA.TheInvoiceBItemGridByDapper.Count, inv);
                            my_PreInvoiceDATA.TheInvoiceBItemGridByDapper.RemoveAt(i);
                        }

                        // The grid is rebound to an array snapshot of the list, and
                        // ForceInitialize makes the view rebuild from it at once.
                        this.gridControl1.DataSource = my_PreInvoiceDATA.TheInvoiceBItemGridByDapper.ToArray();
                        this.gridControl1.ForceInitialize();
                        break;
                    }
                }
            }

            // A new row is built only when no existing row was updated, either because merging is
            // off or because nothing matched.
            if (insertManual)
            {
                InvoiceBItemGrid_DapperDATA invBigDataItAreaPlus = new InvoiceBItemGrid_DapperDATA();
                invBigDataItAreaPlus.Product_AnbarId = productAnbarData.Product_AnbarId;
                invBigDataItAreaPlus.AnbarId = productAnbarData.AnbarId;
                invBigDataItAreaPlus.ProductId = productAnbarData.ProductId;
                // ProductCode starts as the full s1. For a scale barcode it is replaced by the 5
                // characters starting at index 2.
                invBigDataItAreaPlus.ProductCode = s1;
                invBigDataItAreaPlus.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                invBigDataItAreaPlus.ProductName = productAnbarData.TheProduct.ProductName;
                invBigDataItAreaPlus.BaseUOMId = productAnbarData.TheProduct.UOMId;
                invBigDataItAreaPlus.UOMId = thisUOMId;


                // BaseUOMName always comes from the product's base unit, even when thisUOMId names
                // a different unit.
                invBigDataItAreaPlus.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                invBigDataItAreaPlus.FewInUOM = thisFewInUOM;



                invBigDataItAreaPlus.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invBigDataItAreaPlus.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;



                // The quantity for a new row comes from the first rule that applies: the caller's
                // thisFew, then the amount in a scale barcode. Otherwise it is 1 when
                // FewOneAtInvoice is set or the product Model equals "#*Not_Article*#", and
                // productAnbarData.Exist in all other cases.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal FewOfBarCode;
                                FewOfBarCode = (Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000);
                                invBigDataItAreaPlus.Few = FewOfBarCode;
                                invBigDataItAreaPlus.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal FewOfBarCode;
                                FewOfBarCode = (Convert.ToDecimal(s1.Trim().Substring(7, 5)));
                                invBigDataItAreaPlus.Few = FewOfBarCode;
                                invBigDataItAreaPlus.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else
                            {
                                if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                {
                                    invBigDataItAreaPlus.Few = 1;
                                }
                                else
                                {
                                    invBigDataItAreaPlus.Few = (productAnbarData.Exist);
                                }
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                invBigDataItAreaPlus.Few = 1;
                            }
                            else
                            {
                                invBigDataItAreaPlus.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            invBigDataItAreaPlus.Few = 1;
                        }
                        else
                        {
                            invBigDataItAreaPlus.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    invBigDataItAreaPlus.Few = thisFew;
                }

     
                m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");

                decimal myPrice;
                myPrice = 0;
                // Unless the caller forces a price, the "PhiTypeInKharid" setting picks the
                // source: 1 uses PurchasePrice, 2 uses AvePurchasePrice and 3 uses SalePrice. Any
                // other value leaves the price at 0, which later marks the row with
                // _EshantionText.
                if (!usethisPrice)
                {
                    switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                    {
                        case 1:
                            myPrice = productAnbarData.TheProduct.PurchasePrice;
                            break;
                        case 2:
                            myPrice = productAnbarData.TheProduct.AvePurchasePrice;
                            break;
                        case 3:
                            myPrice = productAnbarData.TheProduct.SalePrice;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    myPrice = thisPrice;
                }

                    invBigDataItAreaPlus.Price = myPrice;
                    invBigDataItAreaPlus.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                    invBigDataItAreaPlus.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;

                    invBigDataItAreaPlus.SubTotalPrice = invBigDataItAreaPlus.Few * invBigDataItAreaPlus.Price;

                    // New rows always start with no discount, so TotalBeforMaliatAvarez equals
                    // SubTotalPrice before rounding.
                    decimal myDiscountPercent, myDiscountValue;
                    myDiscountPercent = 0;
                    myDiscountValue = 0;


                    invBigDataItAreaPlus.DiscountPercent = myDiscountPercent;
                    invBigDataItAreaPlus.DiscountValue = myDiscountValue;
                    // Formatting with "{0:N0}" and parsing the result back rounds the value to a
                    // whole number under the current culture. For example, 1234.6 becomes "1,235"
                    // and then 1235. This rounding is applied to every money field of the new row.
                    invBigDataItAreaPlus.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", invBigDataItAreaPlus.DiscountValue));
                   
                    
                    invBigDataItAreaPlus.TotalBeforMaliatAvarez = (invBigDataItAreaPlus.SubTotalPrice - invBigDataItAreaPlus.DiscountValue);
                    invBigDataItAreaPlus.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", invBigDataItAreaPlus.TotalBeforMaliatAvarez));


                    decimal myMaliat;
                    decimal myAvarez;
                    myMaliat = 0;
                    myAvarez = 0;
                    if (productAnbarData.TheProduct.Include_MaliatAvarez)
                    {
                        // Maliat and Avarez are taken from the already rounded
                        // TotalBeforMaliatAvarez and then rounded themselves. TotalPrice is the
                        // sum of these three rounded parts, rounded again.
                        myMaliat = (productAnbarData.TheProduct.Maliat) * (invBigDataItAreaPlus.TotalBeforMaliatAvarez) / 100;
                        myAvarez = (productAnbarData.TheProduct.Avarez) * (invBigDataItAreaPlus.TotalBeforMaliatAvarez) / 100;
                    }

                    invBigDataItAreaPlus.Maliat = myMaliat;
                    invBigDataItAreaPlus.Maliat = Convert.ToDecimal(String.Format("{0:N0}", invBigDataItAreaPlus.Maliat));
                    invBigDataItAreaPlus.Avarez = myAvarez;
                    invBigDataItAreaPlus.Avarez = Convert.ToDecimal(String.Format("{0:N0}", invBigDataItAreaPlus.Avarez));

                    invBigDataItAreaPlus.TotalPrice = invBigDataItAreaPlus.TotalBeforMaliatAvarez + invBigDataItAreaPlus.Maliat + invBigDataItAreaPlus.Avarez;
                    invBigDataItAreaPlus.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", invBigDataItAreaPlus.TotalPrice));
              
             
              
                // A zero price gets _EshantionText. A priced row copies the product's Description
                // only when the per-machine setting "CommentProductAtInvoice" is true for this
                // computer's host name, trimmed and lower-cased.
                if (myPrice == 0)
                {
                    invBigDataItAreaPlus.Description = _EshantionText;
                }
                else
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    {
                        invBigDataItAreaPlus.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        invBigDataItAreaPlus.Description = "";
                    }
                }
                // MaxReturnDate is set from the invoice date editor's text through
                // m_CommonDA.ShamsiToMiladi. gridView1_ValidateRow rejects rows where this value
                // converts to an empty string.
                invBigDataItAreaPlus.MaxReturnDate = (m_CommonDA.ShamsiToMiladi(this.dateEdit_InvoiceDate.Text));
          
             
                // The row is appended to the shared list, and the grid is rebound to a new array
                // so that it shows the row.
                my_PreInvoiceDATA.TheInvoiceBItemGridByDapper.Add(invBigDataItAreaPlus);

                this.gridControl1.DataSource = my_PreInvoiceDATA.TheInvoiceBItemGridByDapper.ToArray();
                this.gridControl1.ForceInitialize();
            }
        }


        /// <summary>
        /// In the product code editor, '+' opens a dialog that changes the focused row's quantity.
        /// Any other key sets _KeyPressInInvoice and stops typing into a row that already holds a
        /// product.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.TextEdit)
            {
            }
            else
                return;
            int FocusRow = this.gridView1.FocusedRowHandle;

            // No action is taken on an invalid row handle or on the auto-filter row.
            if (FocusRow == GridControl.InvalidRowHandle)
                return;
            if (FocusRow == GridControl.AutoFilterRowHandle)
                return;

            // numpad +
            if (e.KeyChar == '+')         
            {
                // The '+' is consumed so that it never reaches the code text.
                e.Handled = true;

                InvoiceBItemGrid_DapperDATA invItem = this.gridView1.GetRow(FocusRow) as InvoiceBItemGrid_DapperDATA;
                // If the focused row has no InvoiceBItemGrid_DapperDATA object, '+' does nothing.
                if (!(invItem == null))
                {
                    ChangeRowFewInvoiceForm mychangeForm = new ChangeRowFewInvoiceForm();
                    if (mychangeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The new quantity is passed to CallFewChanged for the focused row. Focus
                        // then moves to the new-item row so that the next code can be entered.
                        CallFewChanged(FocusRow, mychangeForm.myNewFew);

                        var _with1 = this.gridView1;
                        _with1.GridControl.Focus();
                        _with1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        _with1.SelectRow(GridControl.NewItemRowHandle);
                    }
                    // The dialog is disposed whether it was confirmed or cancelled.
                    mychangeForm.Dispose();
                }

            }


            else
            {
                // This flag is set for every key except '+', including keys typed into an empty
                // row.
                _KeyPressInInvoice = true;
                string ocol = "ProductId";
                object val = this.gridView1.GetFocusedRowCellValue(ocol);
                if (val != null)
                {
                    // Typing into a row that already holds a product is refused. Yes moves focus
                    // to the new-item row; No keeps the row and drops the key.
                    if ((Convert.ToString(val) != ""))
                    {
                        DialogResult result = DialogResult.Yes;
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                                                                                " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == result)
                        {

                            this.gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        }
                        else
                            e.Handled = true;
                    }
                }
            }

        }
        /// <summary>
        /// Columns are rebuilt from the data source on every popup, so the settings below are
        /// reapplied each time. UOMId is always hidden, and ShenasehInTAX is hidden unless
        /// SplashForm._Kit contains "Moaddian".
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookupEdit1 = sender as LookUpEdit;
            if (lookupEdit1 != null)
            {
                lookupEdit1.Properties.PopulateColumns();
                if (lookupEdit1.Properties.Columns.Count > 0)
                {
                    string ocol = "UOMId";
                    lookupEdit1.Properties.Columns[ocol].Visible = false;

                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        ocol = "ShenasehInTAX";
                        lookupEdit1.Properties.Columns[ocol].Visible = false;
                    }

                    ocol = "UOMName";
                    lookupEdit1.Properties.Columns[ocol].Caption = "نام واحد";
                }
            }
        }
        /// <summary>
        /// Same popup setup for the warehouse lookup: AnbarId is hidden and AnbarName gets a
        /// caption.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookupEdit1 = sender as LookUpEdit;
            if (lookupEdit1 != null)
            {
                lookupEdit1.Properties.PopulateColumns();
                if (lookupEdit1.Properties.Columns.Count > 0)
                {
                    string ocol = "AnbarId";
                    lookupEdit1.Properties.Columns[ocol].Visible = false;

                    ocol = "AnbarName";
                    lookupEdit1.Properties.Columns[ocol].Caption = "نام انبار";
                }
            }
        }



        /// <summary>
        /// When a row's UOM changes, the handler sets FewInUOM and UOMId, works out a price from
        /// the customer's sell type, and then fills ProductCode, Price and DiscountPercent for
        /// either the base or the alternate unit. The row total is refreshed through
        /// CallPriceChanged.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookupEdit1 = sender as LookUpEdit;

            if (lookupEdit1 != null)
            {
                string ocol_AnbarId = "AnbarId";
                object val_AnbarId = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId]);

                string ocol_ProductId = "ProductId";
                object val_ProductId = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_ProductId]);

                // Nothing happens on a row whose warehouse or product cell is still empty.
                if (Convert.ToString(val_AnbarId) == "" || Convert.ToString(val_ProductId) == "")
                {
                    return;
                }
                int myAnbarId = Convert.ToInt32(val_AnbarId);
                int myProductId = Convert.ToInt32(val_ProductId);
                // The product–warehouse record is read again from the database. If it is gone, a
                // message is shown and the row is left unchanged.
                Product_AnbarDATA pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);

                if (pa == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;

                }

                // FewInUOM is 1 for the base unit. For another unit it is the ConvertionFactor of
                // the product's Pro_UOM entry, or 1 when no entry with that UOMId comes back.
                // Example: base unit piece, chosen box with factor 12, so FewInUOM is 12.
                int thisBaseUOMId = Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "BaseUOMId"));
                decimal FewInUOM = 1;
                if (thisBaseUOMId == Convert.ToInt32(lookupEdit1.EditValue))
                {
                    FewInUOM = 1;
                }
                else
                {
                    Pro_UOMDATA pro_UOM = m_ProUOMDA.GetByProductId_UOMId(myProductId, Convert.ToInt32(lookupEdit1.EditValue));

                    if (pro_UOM.UOMId == Convert.ToInt32(lookupEdit1.EditValue))
                    {
                        FewInUOM = pro_UOM.ConvertionFactor;
                    }
                    else
                    {
                        FewInUOM = 1;
                    }
                }

                ocol_AnbarId = "FewInUOM";
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], FewInUOM);

                ocol_AnbarId = "UOMId";
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], Convert.ToInt32(lookupEdit1.EditValue));

                ocol_AnbarId = "UOMName";
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], Convert.ToInt32(lookupEdit1.EditValue));



                decimal thisPrice;
                thisPrice = 0;

                // Price selection: a customer SellTypeId other than 1 uses the product's
                // Pro_SellType price, and a missing or zero price gives 0 with a notice.
                // SellTypeId 1 uses SalePriceWithDiscount when IsSaleWithDiscount is set and that
                // price is positive. Otherwise it uses PurchasePrice when PriceByLastKharid is
                // set, and SalePrice if not.
                CustomerData myCustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_Customer.EditValue));
                if (myCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA pro_SellType = m_Pro_SellTypeDA.GetByProductId_SellTypeId(pa.ProductId, myCustomer.SellTypeId);
                    if (pro_SellType != null)
                    {
                        thisPrice = pro_SellType.Price;

                        if (thisPrice == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        thisPrice = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    if (pa.TheProduct.IsSaleWithDiscount && pa.TheProduct.SalePriceWithDiscount > 0)
                    {
                         thisPrice = pa.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        if (myCustomer.PriceByLastKharid)
                        {
                            thisPrice = pa.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            thisPrice = pa.TheProduct.SalePrice;
                        }
                    }

                }







                // For the base unit, the code and discount come from the product and the price is
                // the one chosen above. The method returns here, so the Pro_UOM lookup below is
                // skipped.
                if (thisBaseUOMId == Convert.ToInt32(lookupEdit1.EditValue))
                {
                    ocol_AnbarId = "ProductCode";
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], pa.TheProduct.ProductCode);


                    ocol_AnbarId = "Price";
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], thisPrice);

                    ocol_AnbarId = "DiscountPercent";
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], pa.TheProduct.PercentDiscount);

                    CallPriceChanged(this.gridView1.FocusedRowHandle, thisPrice);
                    return;
                }



                // For an alternate unit, ProductCode and DiscountPercent come from its Pro_UOM
                // entry. Sell types other than 1 keep the chosen price; sell type 1 uses the
                // entry's own SalePrice.
                Pro_UOMDATA pro_UOM1 = m_ProUOMDA.GetByProductId_UOMId(pa.TheProduct.ProductId, Convert.ToInt32(lookupEdit1.EditValue));

                if (pro_UOM1.UOMId == Convert.ToInt32(lookupEdit1.EditValue))
                {
                    ocol_AnbarId = "ProductCode";
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], pro_UOM1.ProductCode);

                    ocol_AnbarId = "DiscountPercent";
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], pro_UOM1.PercentDiscount);

                    if (myCustomer.SellTypeId != 1)
                    {
                        ocol_AnbarId = "Price";
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], thisPrice);
                        CallPriceChanged(this.gridView1.FocusedRowHandle, thisPrice);

                        if (thisPrice == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        ocol_AnbarId = "Price";
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], pro_UOM1.SalePrice);
                        CallPriceChanged(this.gridView1.FocusedRowHandle, pro_UOM1.SalePrice);
                    }

                }
                else
                {
                    // When the product has no entry for the chosen unit, price and discount are
                    // set to 0.
                    ocol_AnbarId = "Price";
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], 0);

                    ocol_AnbarId = "DiscountPercent";
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[ocol_AnbarId], 0);

                    CallPriceChanged(this.gridView1.FocusedRowHandle, 0);
                }
            }
        }

        #region vTotal_Price
        /// <summary>
        /// The check reads the focused row, not e.Row. Both checks write ErrorText, so when both
        /// fail only the return-date message is shown.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }
            else
            {
                int FocusRow = this.gridView1.FocusedRowHandle;
                InvoiceBItemGrid_DapperDATA inv = this.gridView1.GetRow(FocusRow) as InvoiceBItemGrid_DapperDATA;

                // Any negative amount, quantity or total makes the row invalid.
                if (inv.TotalBeforMaliatAvarez < 0 ||
                    inv.SubTotalPrice < 0 ||
                    inv.Maliat < 0 ||
                    inv.Avarez < 0 ||
                    inv.TotalPrice < 0 ||
                    inv.Few < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
                }


                // Convert.ToString returns an empty string for null, so a missing MaxReturnDate
                // fails this check.
                if (Convert.ToString(inv.MaxReturnDate) == "")
                {
                    e.Valid = false;
                    e.ErrorText = "مهلت عودت را مشخص نمایید \n ";
                }
            }
        }

        /// <summary>
        /// Controls display text only and leaves the underlying values unchanged. Quantity, price
        /// and percent columns go through m_CommonDA.FixedMyNumber. Money columns are shown as
        /// whole numbers with group separators; for example, 12345.6 is shown as "12,346".
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != System.Int32.MinValue)
            {
                switch (e.Column.FieldName)
                {

                    case "Few":
                    case "FewInUOM":
                    case "Price":
                    case "PurchasePrice":
                    case "AvePurchasePrice":
                    case "DiscountPercent":
                        if (e.Value != null)
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;

                    case "SubTotalPrice":
                    case "TotalBeforMaliatAvarez":
                    case "TotalPrice":
                    case "Maliat":
                    case "Avarez":
                    case "DiscountValue":
                        if (e.Value != null)
                        {
                            e.DisplayText = String.Format("{0:N0}", Convert.ToDecimal(e.Value));
                        }
                        break;
                }
            }
        }
        #endregion vTotal_Price



        /// <summary>
        /// Only '.', backspace and characters that char.IsNumber accepts reach the Few editor;
        /// every other key is discarded. As a result, a minus sign cannot be typed.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '.') && !char.IsNumber(e.KeyChar)) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

    }
}
