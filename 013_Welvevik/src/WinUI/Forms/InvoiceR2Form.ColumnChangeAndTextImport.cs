/*
 * Adds bulk edits and text-file imports to the invoice item grid (gridView1) of InvoiceR2Form. The
 * column-change handlers set quantity, price, discount percent or discount amount to one value on
 * every row, or cut each row's quantity by a percentage. The import handlers read product rows
 * from a dialog's myList, look each one up by warehouse and product id, and add it through
 * insertProductIntoGridview. The two getTXTFromType methods first delete all current rows, while
 * the product-code import appends to them. Each handler that edits or adds rows first makes the
 * user clear sorting and grouping, then finishes by calling SelectActiveRowAndColumn.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using NewDLL;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Sets the quantity ("Few") of every invoice row to one value taken from a
        /// GetFloatValueForm dialog. It runs only after sorting and grouping are cleared and the
        /// user confirms. Unlike the price and discount handlers, it writes no cell directly and
        /// passes each row to CallFewChanged.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gv = gridView1;
            gv.GridControl.Focus();

            // If the grid is sorted, the user is asked to clear sorting. Answering Yes clears it
            // and returns, so the user must click the button again to run the edit. Answering No
            // falls through to the guard below, which then returns.
            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Grouping gets the same prompt and the same return-on-Yes as sorting. If the grid is
            // both sorted and grouped, the first click deals only with sorting, and the grouping
            // prompt appears on a later click.
            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // These guards stop the handler whenever the user declined either prompt, so the rest
            // of the handler runs only on a flat grid with no sort and no grouping.
            if (gv.SortedColumns.Count > 0)return;
            if (gv.GroupedColumns.Count > 0) return;

            GetFloatValueForm f = new GetFloatValueForm("تعداد : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // myValue is read only after both the value dialog and the confirmation return
                    // OK/Yes. Cancelling either one leaves the grid unchanged.
                    decimal myNewValue = f.myValue;
                    gv.GridControl.Focus();
                    // Clearing the column filters makes DataRowCount cover every data row. With no
                    // grouping, row handles 0 to DataRowCount-1 then reach each row, so a
                    // filtered-out row is not skipped.
                    gridView1.ClearColumnsFilter();
                    // The loop index is used directly as a row handle. For example, with 5 rows,
                    // handles 0 to 4 each receive the new quantity.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        CallFewChanged(i, myNewValue);
                    }

                    SelectActiveRowAndColumn();
                }
            }
        }
        /// <summary>
        /// Sets the "Price" cell of every row to one value from the dialog, guarded like the
        /// quantity handler. Each row's cell is written first and then passed to CallPriceChanged
        /// with the same value.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gv = gridView1;
            gv.GridControl.Focus();

            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.SortedColumns.Count > 0) return;
            if (gv.GroupedColumns.Count > 0) return;

            GetFloatValueForm f = new GetFloatValueForm("قیمت : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myNewValue = f.myValue;
                    gv.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The cell is set before CallPriceChanged runs, so the grid already holds
                        // the new price when that method handles the row.
                        gridView1.SetRowCellValue(i, "Price", myNewValue);
                        CallPriceChanged(i, myNewValue);
                    }

                    SelectActiveRowAndColumn();
                }
            }
        }
        /// <summary>
        /// Sets "DiscountPercent" on every row, guarded like the other column handlers. Unlike the
        /// price and quantity dialogs, this one gets the column name as its second argument.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gv = gridView1;
            gv.GridControl.Focus();

            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.SortedColumns.Count > 0) return;
            if (gv.GroupedColumns.Count > 0) return;

            GetFloatValueForm f = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myNewValue = f.myValue;
                    gv.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Each row gets the cell value first and then the
                        // CallDiscountPercentChanged call, in the same order as the price handler.
                        gridView1.SetRowCellValue(i, "DiscountPercent", myNewValue);
                        CallDiscountPercentChanged(i, myNewValue);
                    }

                    SelectActiveRowAndColumn();

                }
            }
        }
        /// <summary>
        /// Sets the discount amount ("DiscountValue") on every row. Unlike the other column
        /// handlers, it reads the value from a GetDecimalValueForm rather than a GetFloatValueForm,
        /// and then writes it the same way.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gv = gridView1;
            gv.GridControl.Focus();

            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.SortedColumns.Count > 0) return;
            if (gv.GroupedColumns.Count > 0) return;

            GetDecimalValueForm f = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myNewValue = f.myValue;
                    gv.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The "DiscountValue" cell is written before CallDiscountValueChanged
                        // runs, so that method sees the new amount already in the row.
                        gridView1.SetRowCellValue(i, "DiscountValue", myNewValue);
                        CallDiscountValueChanged(i, myNewValue);
                    }

                    SelectActiveRowAndColumn();

                }
            }
        }
        /// <summary>
        /// Reduces each row's quantity by a percentage the user enters, with the same sort and
        /// group guards as the other handlers. Some products get their new quantity cut to a whole
        /// number.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gv = gridView1;
            gv.GridControl.Focus();

            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.SortedColumns.Count > 0) return;
            if (gv.GroupedColumns.Count > 0) return;

            GetFloatValueForm f = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myPercent = f.myValue;
                    gv.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    // Each row is focused and selected in turn because the values below are read
                    // with GetFocusedRowCellValue, which reads only the focused row. After the
                    // loop, focus rests on the last row until SelectActiveRowAndColumn runs.
                    for(int i=0; i<gridView1.DataRowCount; i++)
                    {
                        gv.FocusedRowHandle = i;
                        gv.SelectRow(i);

                        int myProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal myOldValue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool IsTarazo;
                        int TarazoeeWeightUnitId;
                        // GetTarazoeeWeightUnitById fills IsTarazo and TarazoeeWeightUnitId
                        // through out parameters for the row's product. These two values decide
                        // whether the result below is cut to a whole number.
                        m_ProductDA.GetTarazoeeWeightUnitById(myProductId,out IsTarazo, out TarazoeeWeightUnitId);
                        // Takes the percentage off the old quantity. For example, old 12 and
                        // percent 25 gives 12 - 300/100 = 9, and old 10 and percent 15 gives 8.5.
                        decimal myNewValue= myOldValue - (myOldValue * myPercent) / 100;

                        // A whole-number result is forced when the product is not Tarazo, or is
                        // Tarazo with weight unit id 1. Tarazo products with any other unit id
                        // keep the fractional result, such as 8.5.
                        if (IsTarazo==false||(IsTarazo==true && TarazoeeWeightUnitId==1))
                        {
                            // The cast to long drops the fraction toward zero, so 8.5 becomes 8
                            // and 9.99 becomes 9.
                            myNewValue = (long)myNewValue;
                        }

                        // The computed quantity goes only through CallFewChanged, as in the plain
                        // quantity handler. The "Few" cell is not set directly here.
                        CallFewChanged(i, myNewValue);
                    }

                    SelectActiveRowAndColumn();

                }
            }
        }
        /// <summary>
        /// Imports product rows from a text file through InsertBarcodeFromtextFileToAnbarFORM and
        /// appends them to the rows already in the invoice. It uses the same sort and group
        /// prompts, worded for inserting products.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gv = gridView1;
            gv.GridControl.Focus();

            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (gv.SortedColumns.Count > 0) return;
            if (gv.GroupedColumns.Count > 0) return;

            InsertBarcodeFromtextFileToAnbarFORM f = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Each imported entry carries AnbarId, ProductId and Few, which are converted to
                // numbers before the lookup.
                for (int i = 0; i < f.myList.Count; i++)
                {
                    int anbarid = Convert.ToInt32(f.myList[i].AnbarId);
                    int productid = Convert.ToInt32(f.myList[i].ProductId);
                    decimal few = Convert.ToDecimal(f.myList[i].Few);
                    // An entry is treated as a known product only when both ids are positive. That
                    // product's row is loaded by warehouse and product id and inserted with the
                    // file's quantity and its own UOMId and ProductCode. This import passes false
                    // and 0 as the last two arguments, whereas the getTXTFromType methods pass
                    // true and the file's price.
                    if (anbarid > 0 && productid > 0)
                    {
                        // There are in The Database
                        Product_AnbarDATA myItem = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                        insertProductIntoGridview(myItem, myItem.TheProduct.UOMId, 1, myItem.TheProduct.ProductCode, true, true, few, false, 0);
                    }
                    else
                    {
                        // There aren't in The Database
                        if (SplashForm._Kit.IndexOf("SubServer") > 0) continue;
                        ProductForm f2 = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                        f2.ShowDialog();
                        // The ProductForm result counts only when it returns positive warehouse
                        // and product ids. In that case the new product is loaded and inserted
                        // with the quantity read from the file. Otherwise the entry is dropped
                        // without a message.
                        if (f2._AnbarIdForTextFile > 0 && f2._ProductIdForTextFile > 0)
                        {
                            anbarid = f2._AnbarIdForTextFile;
                            productid = f2._ProductIdForTextFile;
                            Product_AnbarDATA myItem = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                            insertProductIntoGridview(myItem, myItem.TheProduct.UOMId, 1, myItem.TheProduct.ProductCode, true, true, few, false, 0);
                        }
                    }
                }

                // Runs once, after all entries are processed, and only if the import dialog
                // returned OK.
                SelectActiveRowAndColumn();
            }
        }
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Replaces all invoice rows with the items from a GetInvoiceItemFromUserForoshTxtFileForm
        /// dialog. Quantities come from each item's SumFew and prices from its Price field.
        /// </summary>
        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm f = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Comment: baraye reftehtn be hameye maghadir 
                if (NewMode == true)
                {
                    // The product list is refreshed with the new-mode or edit-mode variant before
                    // any row is deleted or inserted. The edit-mode variant takes the current
                    // invoice id.
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

                // - Pak Kardan Hame kalahaye Hale Hazer
                myJustDelAllRow();

                // Rows are inserted in list order after myJustDelAllRow has emptied the grid, so
                // the result holds only imported items. Entries with no matching product follow
                // the same SubServer skip and ProductForm path as the product-code import.
                for (int i = 0; i < f.myList.Count; i++)
                {
                    int anbarid = Convert.ToInt32(f.myList[i].AnbarId);
                    int productid = Convert.ToInt32(f.myList[i].ProductId);
                    decimal few = Convert.ToDecimal(f.myList[i].SumFew);
                    decimal price = Convert.ToDecimal(f.myList[i].Price);
                    decimal takhfif = Convert.ToDecimal(f.myList[i].DiscountValue);
                    decimal mal = Convert.ToDecimal(f.myList[i].Maliat);
                    decimal ava = Convert.ToDecimal(f.myList[i].Avarez);

                    if (anbarid > 0 && productid > 0)
                    {
                        // Migire Avali Hast
                        Product_AnbarDATA myItem = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                        // Here the call passes true and the file's price as the last two
                        // arguments. The product-code import passes false and 0 in these places.
                        insertProductIntoGridview(myItem, myItem.TheProduct.UOMId, 1, myItem.TheProduct.ProductCode, true, true, few, true, price);
                    }
                    else
                    {
                        //Migire Avali Nist
                        if (SplashForm._Kit.IndexOf("SubServer") > 0) continue;
                        // ProductForm is prefilled with SumFew here, and the same SumFew is used
                        // as the quantity once the user creates the product.
                        ProductForm f2 = new ProductForm(f.myList[i].ProductCode, f.myList[i].SumFew, true);
                        f2.ShowDialog();
                        if (f2._AnbarIdForTextFile > 0 && f2._ProductIdForTextFile > 0)
                        {
                            anbarid = f2._AnbarIdForTextFile;
                            productid = f2._ProductIdForTextFile;
                            Product_AnbarDATA myItem = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                            insertProductIntoGridview(myItem, myItem.TheProduct.UOMId, 1, myItem.TheProduct.ProductCode, true, true, few, true, price);
                        }
                    }
                }

                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Replaces all invoice rows with the items from an InsertBarcodeFromtextFileToInvoiceFORM
        /// dialog. It follows the same refresh, delete, insert and select order as
        /// getTXTFromType_1, but takes quantities from each item's Few field.
        /// </summary>
        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM f = new InsertBarcodeFromtextFileToInvoiceFORM();

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Comment: baraye reftehtn be hameye maghadir 
                if (NewMode == true)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

                // - Pak Kardan Hame kalahaye Hale Hazer
                myJustDelAllRow();

                for (int i = 0; i < f.myList.Count; i++)
                {
                    int anbarid = Convert.ToInt32(f.myList[i].AnbarId);
                    int productid = Convert.ToInt32(f.myList[i].ProductId);
                    decimal few = Convert.ToDecimal(f.myList[i].Few);
                    decimal price = Convert.ToDecimal(f.myList[i].Price);
                    int uomid = Convert.ToInt32(f.myList[i].UOMId);

                    if (anbarid > 0 && productid > 0)
                    {
                        // Migire Avali Hast
                        Product_AnbarDATA myItem = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                        // The inserted row uses the product's own UOMId from the database lookup,
                        // together with the file's quantity and price.
                        insertProductIntoGridview(myItem, myItem.TheProduct.UOMId, 1, myItem.TheProduct.ProductCode, true, true, few, true, price);
                    }
                    else
                    {
                        //Migire Avali Nist
                        if (SplashForm._Kit.IndexOf("SubServer") > 0) continue;
                        ProductForm f2 = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                        f2.ShowDialog();
                        if (f2._AnbarIdForTextFile > 0 && f2._ProductIdForTextFile > 0)
                        {
                            anbarid = f2._AnbarIdForTextFile;
                            productid = f2._ProductIdForTextFile;
                            Product_AnbarDATA myItem = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                            insertProductIntoGridview(myItem, myItem.TheProduct.UOMId, 1, myItem.TheProduct.ProductCode, true, true, few, true, price);
                        }
                    }
                }

                // Reached only when the import dialog returned OK. If it was cancelled, the
                // existing rows are left untouched because myJustDelAllRow never ran.
                SelectActiveRowAndColumn();
            }
        }
    }
}
