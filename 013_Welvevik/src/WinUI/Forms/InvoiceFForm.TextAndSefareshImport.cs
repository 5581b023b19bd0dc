/*
 * Event handlers and helpers that change the rows of the invoice line-item grid (gridView1 bound
 * to gridControl1). They cut every row's quantity by a percentage, add rows from text-file import
 * dialogs or from a chosen print order, and move the focused row down one place. Every button
 * handler first refuses to run while the grid is sorted or grouped, because the code treats row
 * handles and data-source indexes as list positions. The import and print-order paths share one
 * sequence: clear all rows with myJustDelAllRow, add rows one at a time (through
 * insertProductIntoGridview or by building InvoiceFItemGrid_DapperDATA directly), then call
 * SelectActiveRowAndColumn to restore focus. Row data lives in
 * my_InvoiceDATA.TheInvoiceFItemGridByDapper, which is reassigned to the grid's DataSource after
 * each change.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.List;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Lowers the quantity (Few) of every grid row by a percentage the user enters, rounding
        /// down to whole units unless the product is weighed in a unit other than kg.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();
            // If the user agrees to clear sorting, the handler clears it and returns, so the
            // command must be run again. If the user says No, the checks further down stop the
            // handler.
            if (myView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                       " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                       == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Grouping is handled the same way as sorting. With grouped rows, row handles are no
            // longer 0..DataRowCount-1, and the loop below relies on that range.
            if (myView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                   " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                   == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // These checks catch the case where the user declined to clear sorting or grouping,
            // and stop the handler before any row is changed.
            if (myView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myView.GroupedColumns.Count > 0)
            {
                return;
            }

            // GetFloatValueForm collects the percentage. A second Yes/No confirmation is needed
            // before any quantity changes.
            GetFloatValueForm MoveForm = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (MoveForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "آیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟",
                      "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                      == System.Windows.Forms.DialogResult.Yes)
                {
                    // DarsadCount is a percentage, not a fraction: 10 means ten percent.
                    decimal DarsadCount = MoveForm.myValue;
                    myView.GridControl.Focus();
                    // Removing column filters makes DataRowCount count every row, so the loop
                    // reaches all of them and not only the visible ones.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Each row is focused and selected in turn, because the values below are
                        // read with GetFocusedRowCellValue, which reads from the focused row only.
                        myView.FocusedRowHandle = i;
                        myView.SelectRow(i);
                        {
                            int ProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                            decimal myFew = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));

                            bool TarazoeeWeightUnit;
                            int WeightUnitId;
                            // Looks up whether the product is weighed and its weight unit. The
                            // rounding rule below depends on these two values.
                            m_ProductDA.GetTarazoeeWeightUnitById(ProductId, out TarazoeeWeightUnit, out WeightUnitId);
                            // Example: Few = 7 and DarsadCount = 10 gives 7 - 0.7 = 6.3.
                            decimal NewFew = myFew - ((myFew * DarsadCount / 100));
                            // The condition is true for products that are not weighed and for
                            // weighed products whose unit is kg. The cast to long truncates toward
                            // zero, so 6.3 becomes 6. Weighed products in any other unit keep the
                            // fraction.
                            if (TarazoeeWeightUnit == false || (TarazoeeWeightUnit == true && WeightUnitId == (int)UnitWeightTarazoei.kg))
                            {
                                NewFew = (long)NewFew;
                            }
                            // Passes the row index and the new quantity to CallFewChanged, which
                            // applies the change to that row.
                            CallFewChanged(i, NewFew);
                        }
                    }
                    // Runs after the loop, because the loop leaves focus on the last row.
                    SelectActiveRowAndColumn();
                }
            }
        }
        /// <summary>
        /// Adds products listed in a text file to the invoice. These rows are appended to the
        /// existing rows; the grid is not cleared first.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();
            if (myView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                       " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                       == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (myView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                   " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                   == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (myView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myView.GroupedColumns.Count > 0)
            {
                return;
            }


            // The dialog is constructed with true. Once it closes with OK, myList holds one entry
            // per line, each with AnbarId, ProductId, ProductCode and Few.
            InsertBarcodeFromtextFileToAnbarFORM InsertForm = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (InsertForm.ShowDialog() == DialogResult.OK)
            {
                // Entries are processed in list order, and each one adds a row through
                // insertProductIntoGridview.
                for (int i = 0; i < InsertForm.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(InsertForm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(InsertForm.myList[i].ProductId);
                    decimal myFew = Convert.ToDecimal(InsertForm.myList[i].Few);

                    // When the file line already resolved to a warehouse and a product, the row is
                    // added at once with the file's quantity as myFew.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        // The warehouse-product record provides the base UOMId and ProductCode
                        // passed below. The result is dereferenced without a null check, so the
                        // pair must exist.
                        Product_AnbarDATA myProduct_Anbar_DATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        insertProductIntoGridview(myProduct_Anbar_DATA, myProduct_Anbar_DATA.TheProduct.UOMId, 1, myProduct_Anbar_DATA.TheProduct.ProductCode
                            , true, true, myFew, false, 0, false, 0);
                    }
                    else
                    {
                        // IndexOf returns -1 when "SubServer" is missing, so this branch runs when
                        // the text is absent or starts at position 0. Otherwise unresolved lines
                        // are skipped without a prompt.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // ProductForm receives the unknown ProductCode and quantity so the
                            // user can define or pick the product. It reports its choice through
                            // _AnbarIdForTextFile and _ProductIdForTextFile.
                            ProductForm ProductForm = new ProductForm(InsertForm.myList[i].ProductCode, InsertForm.myList[i].Few,true);
                            ProductForm.ShowDialog();
                            // If the user closes ProductForm without choosing, both ids stay at
                            // zero or below and this line is skipped.
                            if (ProductForm._AnbarIdForTextFile > 0 && ProductForm._ProductIdForTextFile > 0)
                            {
                                AnbarId = ProductForm._AnbarIdForTextFile;
                                ProductId = ProductForm._ProductIdForTextFile;
                                Product_AnbarDATA myProduct_Anbar_DATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                insertProductIntoGridview(myProduct_Anbar_DATA, myProduct_Anbar_DATA.TheProduct.UOMId, 1, myProduct_Anbar_DATA.TheProduct.ProductCode
                                    , true, true, myFew, false, 0, false, 0);
                            }
                        }

                    }
                }
                // Called once after all entries, and only when the dialog returned OK.
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Replaces all grid rows with items read by the sales-user text-file dialog, keeping each
        /// item's summed quantity and its price.
        /// </summary>
        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm InsertForm = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (InsertForm.ShowDialog() == DialogResult.OK)
            {
                // The product lookup repository is reloaded before rows are added, so new rows can
                // show their products. Edit mode reloads for the current InvoiceId.
                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);

                // The existing rows are removed first, so the file's items replace the invoice
                // contents instead of being added to them.
                myJustDelAllRow();
                for (int i = 0; i < InsertForm.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(InsertForm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(InsertForm.myList[i].ProductId);
                    // SumFew is used as the quantity here, where the other import paths use Few.
                    decimal myFew = Convert.ToDecimal(InsertForm.myList[i].SumFew);
                    decimal MyPrice = Convert.ToDecimal(InsertForm.myList[i].Price);
                    decimal MyDiscount = Convert.ToDecimal(InsertForm.myList[i].DiscountValue);
                    decimal MyMaliat = Convert.ToDecimal(InsertForm.myList[i].Maliat);
                    decimal MyAvarez = Convert.ToDecimal(InsertForm.myList[i].Avarez);
                    // Resolved items are inserted directly. Unresolved ones fall through to
                    // ProductForm under the same SubServer condition as the text-file handler.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA myProduct_Anbar_DATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // The last two arguments, true and MyPrice, pass the file's price. The
                        // other text-file handler passes false and 0 in that position.
                        insertProductIntoGridview(myProduct_Anbar_DATA, myProduct_Anbar_DATA.TheProduct.UOMId, 1, myProduct_Anbar_DATA.TheProduct.ProductCode
                            , true, true, myFew, false, 0, true, MyPrice);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm ProductForm = new ProductForm(InsertForm.myList[i].ProductCode, InsertForm.myList[i].SumFew,true);
                            ProductForm.ShowDialog();
                            if (ProductForm._AnbarIdForTextFile > 0 && ProductForm._ProductIdForTextFile > 0)
                            {
                                AnbarId = ProductForm._AnbarIdForTextFile;
                                ProductId = ProductForm._ProductIdForTextFile;
                                Product_AnbarDATA myProduct_Anbar_DATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                insertProductIntoGridview(myProduct_Anbar_DATA, myProduct_Anbar_DATA.TheProduct.UOMId, 1, myProduct_Anbar_DATA.TheProduct.ProductCode
                                    , true, true, myFew, false, 0, true, MyPrice);
                            }
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Replaces all grid rows with items read by the barcode text-file dialog for invoices,
        /// keeping quantity, box count and price from the file.
        /// </summary>
        private void getTXTFromType_0()
        {
            // Each entry in this dialog's myList also carries FewBox and Price. These are passed
            // on together with Few.
            InsertBarcodeFromtextFileToInvoiceFORM InsertForm = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (InsertForm.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);

                myJustDelAllRow();
                for (int i = 0; i < InsertForm.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(InsertForm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(InsertForm.myList[i].ProductId);
                    decimal myFew = Convert.ToDecimal(InsertForm.myList[i].Few);
                    // FewBox is converted to int, so a fractional box count in the file is lost
                    // here.
                    int myFewBox = Convert.ToInt32(InsertForm.myList[i].FewBox);
                    decimal MyPrice = Convert.ToDecimal(InsertForm.myList[i].Price);
                    int myUOMId = Convert.ToInt32(InsertForm.myList[i].UOMId);
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA myProduct_Anbar_DATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // Compared with getTXTFromType_1, this call also passes true with
                        // myFewBox, so the box count goes to the row along with the quantity and
                        // price.
                        insertProductIntoGridview(myProduct_Anbar_DATA, myProduct_Anbar_DATA.TheProduct.UOMId, 1, myProduct_Anbar_DATA.TheProduct.ProductCode
                            , true, true, myFew, true, myFewBox, true, MyPrice);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm ProductForm = new ProductForm(InsertForm.myList[i].ProductCode, InsertForm.myList[i].Few, true);
                            ProductForm.ShowDialog();
                            if (ProductForm._AnbarIdForTextFile > 0 && ProductForm._ProductIdForTextFile > 0)
                            {
                                AnbarId = ProductForm._AnbarIdForTextFile;
                                ProductId = ProductForm._ProductIdForTextFile;
                                Product_AnbarDATA myProduct_Anbar_DATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                insertProductIntoGridview(myProduct_Anbar_DATA, myProduct_Anbar_DATA.TheProduct.UOMId, 1, myProduct_Anbar_DATA.TheProduct.ProductCode
                                    , true, true, myFew, true, myFewBox, true, MyPrice);
                            }
                        }

                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Clears the invoice and refills it from a print order (SefareshChap) the user picks. It
        /// copies the order's customer and texts, adds a row for the produced item when there is
        /// one, and adds a service row chosen by the order type.
        /// </summary>
        private void barButtonItem_LoadFromSefareshChap_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Check
            GridView myView = gridView1;
            myView.GridControl.Focus();
            if (myView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                       " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                       == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (myView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                   " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                   == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myView.GroupedColumns.Count > 0)
            {
                return;
            }
            #endregion

            // SefareshChapList is opened with false. Nothing changes unless it closes with OK and
            // provides SefareshChap_Data.
            SefareshChapList SefareshChapList = new SefareshChapList(false);
            if (SefareshChapList.ShowDialog() == DialogResult.OK)
            {
                // mySefareshChap and ConvertSefareshChapToInvoice_FLAG are form state kept after
                // this handler returns.
                mySefareshChap = SefareshChapList.SefareshChap_Data;
                ConvertSefareshChapToInvoice_FLAG = true;

                // Rows are deleted and the item list is replaced with an empty one before anything
                // is added, so the invoice ends with only the rows built below.
                myJustDelAllRow();
                my_InvoiceDATA.TheInvoiceFItemGridByDapper = new List<InvoiceFItemGrid_DapperDATA>();

                // Header fields are filled before the row checks, so they stay set even if the
                // handler returns early below.
                lookUpEdit_Customer.EditValue = mySefareshChap.CustomerId;
                buttonEdit_InvoiceDescription.EditValue = mySefareshChap.Comment;
                my_InvoiceDATA.EndComment = mySefareshChap.Description;
                #region Insert Toll 
                // A production row is added only when the order links to a production record
                // (Invoice_TolidId > 0) that has at least one item.
                if (mySefareshChap.Invoice_TolidId > 0 && mySefareshChap.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count > 0)
                {
                    InvoiceFItemGrid_DapperDATA NewGridRow = new InvoiceFItemGrid_DapperDATA();

                    // The production record gives a warehouse and a product. Their Product_AnbarId
                    // is needed for the grid row, and 0 means no such pair exists.
                    int Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(mySefareshChap.My_Invoice_TolidDATA.AnbarId, mySefareshChap.My_Invoice_TolidDATA.ProductId);
                    // Returning here skips both the production row and the service row, which
                    // leaves the grid empty while the customer and descriptions stay filled in.
                    if (Product_AnbarId == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nکالای مورد نظر یافت نشد");
                        return;
                    }
                    else
                    {
                        NewGridRow.InvoiceItemId = 0;
                        NewGridRow.Product_AnbarId = Product_AnbarId;
                        NewGridRow.AnbarId = mySefareshChap.My_Invoice_TolidDATA.AnbarId;
                        NewGridRow.ProductId = mySefareshChap.My_Invoice_TolidDATA.ProductId;
                        NewGridRow.BaseUOMId = mySefareshChap.My_Invoice_TolidDATA.UOMId;
                        NewGridRow.UOMId = mySefareshChap.My_Invoice_TolidDATA.UOMId;
                        // FewInUOM is the number of base units in one chosen unit. It is 1 when
                        // the chosen unit is the product's base unit.
                        if (m_ProductDA.GetUOMIdByDapper(NewGridRow.ProductId) == NewGridRow.UOMId)
                        {
                            NewGridRow.FewInUOM = 1;
                        }
                        else
                        {
                            // For another unit, the product's conversion entry gives the factor.
                            // If the returned entry's UOMId does not match, the factor falls back
                            // to 1.
                            Pro_UOMDATA my_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(NewGridRow.ProductId, NewGridRow.UOMId);
                            if (my_Pro_UOMDATA.UOMId == NewGridRow.UOMId)
                            {
                                NewGridRow.FewInUOM = my_Pro_UOMDATA.ConvertionFactor;
                            }
                            else
                            {
                                NewGridRow.FewInUOM = 1;
                            }
                        }



                        NewGridRow.ProductMainGroupName = mySefareshChap.My_Invoice_TolidDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        NewGridRow.ProductSubGroupName = mySefareshChap.My_Invoice_TolidDATA.TheProduct.theProductSubGroup.ProductSubGroupName;
                        NewGridRow.ProductCode = mySefareshChap.My_Invoice_TolidDATA.ProductCode;
                        // Arz and Tool are both 1, and ProductArea is set equal to Few, so for
                        // this row area and quantity are the same value.
                        NewGridRow.Arz = 1;
                        NewGridRow.Tool = 1;
                        NewGridRow.Few = mySefareshChap.My_Invoice_TolidDATA.Few;
                        NewGridRow.ProductArea = NewGridRow.Few;
                        // A positive ReferPrice on the order overrides the product's SalePrice.
                        // The service row below uses the same rule.
                        if (mySefareshChap.ReferPrice > 0)
                            NewGridRow.Price = mySefareshChap.ReferPrice;
                        else
                            NewGridRow.Price = mySefareshChap.My_Invoice_TolidDATA.TheProduct.SalePrice;
                        // No discount, tax or duty is applied, so SubTotalPrice,
                        // TotalBeforMaliatAvarez and TotalPrice are all Few times Price. For
                        // example, Few 500 at Price 20 gives 10000 in all three.
                        NewGridRow.SubTotalPrice = NewGridRow.Few * NewGridRow.Price;
                        NewGridRow.DiscountPercent = 0;
                        NewGridRow.DiscountValue = 0;
                        NewGridRow.Maliat = 0;
                        NewGridRow.Avarez = 0;
                        NewGridRow.TotalBeforMaliatAvarez = NewGridRow.SubTotalPrice;
                        NewGridRow.TotalPrice = NewGridRow.SubTotalPrice;
                        NewGridRow.Description = mySefareshChap.My_Invoice_TolidDATA.TheProduct.Description;
                        NewGridRow.PurchasePrice = mySefareshChap.My_Invoice_TolidDATA.TheProduct.PurchasePrice;
                        NewGridRow.AvePurchasePrice = mySefareshChap.My_Invoice_TolidDATA.TheProduct.AvePurchasePrice;
                        NewGridRow.VasetehId = 0;
                        NewGridRow.SahmVaseteh = 0;
                        NewGridRow.Porsant = 0;

                        // The row returned by CheckMazadKasriColumn replaces the one built above
                        // before it is stored.
                        NewGridRow = CheckMazadKasriColumn(NewGridRow);

                        my_InvoiceDATA.TheInvoiceFItemGridByDapper.Add(NewGridRow);
                        // The grid is bound to an array copy of the list, so the DataSource is
                        // reassigned after every Add to show the new row.
                        gridControl1.DataSource = my_InvoiceDATA.TheInvoiceFItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();

                    }
                }
                #endregion

                #region Insert Kelaas
                // The settings table holds one Product_AnbarId per order type, and that product
                // becomes the service row. If the type matches no case, the value stays 0 and no
                // service row is added.
                int Product_AnbarId_KelaasS = 0;
                // SefareshType is a char and is compared with InvoiceFKindDesc values cast to
                // char.
                switch (mySefareshChap.SefareshType)
                {
                    case ((char)InvoiceFKindDesc.SefareshChapChap):
                        Product_AnbarId_KelaasS = m_SoftwareSettingDA.GetIdByName("SefareshChap_ChapKhadamatId");
                        break;
                    case ((char)InvoiceFKindDesc.SefareshChapType):
                        Product_AnbarId_KelaasS = m_SoftwareSettingDA.GetIdByName("SefareshChap_TypeKhadamatId");
                        break;
                    case ((char)InvoiceFKindDesc.SefareshChapSahhafi):
                        Product_AnbarId_KelaasS = m_SoftwareSettingDA.GetIdByName("SefareshChap_SahhafiKhadamatId");
                        break;
                    case ((char)InvoiceFKindDesc.SefareshChapmohr):
                        Product_AnbarId_KelaasS = m_SoftwareSettingDA.GetIdByName("SefareshChap_MohrKhadamatId");
                        break;
                }
                if (Product_AnbarId_KelaasS > 0)
                {
                    Product_AnbarDATA KelaasProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId_KelaasS);
                    // A configured id that no longer exists gives null, and then the service row
                    // is skipped.
                    if (KelaasProduct_AnbarDATA != null)
                    {
                        InvoiceFItemGrid_DapperDATA NewGridRow = new InvoiceFItemGrid_DapperDATA();

                        NewGridRow.InvoiceItemId = 0;
                        NewGridRow.Product_AnbarId = Product_AnbarId_KelaasS;
                        NewGridRow.AnbarId = KelaasProduct_AnbarDATA.AnbarId;
                        NewGridRow.ProductId = KelaasProduct_AnbarDATA.ProductId;
                        NewGridRow.BaseUOMId = KelaasProduct_AnbarDATA.TheProduct.UOMId;
                        NewGridRow.UOMId = NewGridRow.BaseUOMId;
                        // The service row always uses the product's base unit with a factor of 1,
                        // and a quantity of 1. Its total is therefore just its price.
                        NewGridRow.FewInUOM = 1;
                        NewGridRow.ProductMainGroupName = KelaasProduct_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        NewGridRow.ProductSubGroupName = KelaasProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName;
                        NewGridRow.ProductCode = KelaasProduct_AnbarDATA.TheProduct.ProductCode;
                        NewGridRow.Arz = 1;
                        NewGridRow.Tool = 1;
                        NewGridRow.Few = 1;
                        NewGridRow.ProductArea = 1;
                        if (mySefareshChap.ReferPrice > 0)
                            NewGridRow.Price = mySefareshChap.ReferPrice;
                        else
                            NewGridRow.Price = KelaasProduct_AnbarDATA.TheProduct.SalePrice;
                        NewGridRow.SubTotalPrice = NewGridRow.Few * NewGridRow.Price;
                        NewGridRow.DiscountPercent = 0;
                        NewGridRow.DiscountValue = 0;
                        NewGridRow.Maliat = 0;
                        NewGridRow.Avarez = 0;
                        NewGridRow.TotalBeforMaliatAvarez = NewGridRow.SubTotalPrice;
                        NewGridRow.TotalPrice = NewGridRow.SubTotalPrice;
                        NewGridRow.Description = mySefareshChap.Description;
                        NewGridRow.PurchasePrice = KelaasProduct_AnbarDATA.TheProduct.PurchasePrice;
                        NewGridRow.AvePurchasePrice = KelaasProduct_AnbarDATA.TheProduct.AvePurchasePrice;
                        NewGridRow.VasetehId = 0;
                        NewGridRow.SahmVaseteh = 0;
                        NewGridRow.Porsant = 0;
                        NewGridRow = CheckMazadKasriColumn(NewGridRow);

                        my_InvoiceDATA.TheInvoiceFItemGridByDapper.Add(NewGridRow);
                        gridControl1.DataSource = my_InvoiceDATA.TheInvoiceFItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();

                        // Once a service row is added, the invoice description switches from the
                        // order's Comment, set above, to its Description.
                        buttonEdit_InvoiceDescription.EditValue = mySefareshChap.Description;
                    }
                    // Focus is reset only when a service setting exists. It is not reset when only
                    // the production row was added.
                    SelectActiveRowAndColumn();
                }
                #endregion



            }
        }
        /// <summary>
        /// Swaps the focused row with the one below it in the underlying list, then keeps focus on
        /// the moved row.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();
            if (myView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                       " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                       == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (myView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                   " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                   == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (myView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myView.GroupedColumns.Count > 0)
            {
                return;
            }




            // Column filters and the find-panel filter are removed so the grid shows the whole
            // list. Together with the sort and group checks, this makes row handles equal list
            // indexes.
            myView.ClearColumnsFilter();
            myView.ApplyFindFilter(string.Empty);
            myView.FindFilterText = string.Empty;

            // The focused row is turned into its position in the data source, which is then used
            // as an index into the list copy.
            int Ros_Index = myView.GetDataSourceRowIndex(myView.FocusedRowHandle);
            // A negative index means no data row is focused. The next check stops on the last row,
            // which cannot move down.
            if (Ros_Index < 0)
            {
                return;
            }
            else if (Ros_Index + 1 >= myView.DataRowCount)
            {
                return;
            }

            // Works on a List copy of the bound data so that Insert and RemoveAt are available.
            // The copy then becomes the new source.
            var mylist = (myView.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
            // Because of the filter, sort and group checks above, the data-source index can be
            // passed to GetRow as a row handle.
            InvoiceFItemGrid_DapperDATA DATA = myView.GetRow(Ros_Index) as InvoiceFItemGrid_DapperDATA;
            // Inserting at index+2 before removing index moves the row down one place. With
            // [A,B,C] and index 0: the insert gives [A,B,A,C], and the removal gives [B,A,C].
            mylist.Insert(Ros_Index + 2, DATA);
            mylist.RemoveAt(Ros_Index);

            my_InvoiceDATA.TheInvoiceFItemGridByDapper = mylist;
            myView.GridControl.DataSource = mylist;
            myView.GridControl.ForceInitialize();

            // The moved row now sits at index+1, so focus and selection follow it there.
            myView.FocusedRowHandle = Ros_Index + 1;
            myView.SelectRow(myView.FocusedRowHandle);
        }
    }
}
