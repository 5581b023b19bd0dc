/*
 * Toolbar handlers for the inter-anbar transfer form, mostly acting on gridView1's rows.
 * Single-row handlers act on the focused row. They skip invalid and auto-filter handles and
 * non-data rows, then re-read the product through m_ProductDA or m_Product_AnbarDA before opening
 * a dialog or editing cells. Bulk handlers clear the column filters and walk handles 0 to
 * DataRowCount−1 to rewrite the Few column. The text-file import depends on _SourceAnbarId,
 * _DestAnbarId, NewMode and my_InvoiceDATADest. Before a product is added to the grid, it must
 * exist in both anbars. One handler recomputes a product's average purchase price from its invoice
 * history and writes it back to the database and the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;

using Welvevik.MODEL.DapperDATA;

using DevExpress.XtraSplashScreen;

namespace Welvevik.WinUI.Forms
{
    public partial class HavaleBayneAnabarhaForm : MySimpleBasedSizableForm
    {
        #region Bar Button Event ( Print things )

        /// <summary>
        /// Opens the barcode label dialog for the focused row's product. The id is parsed from the
        /// shown text of the ProductId column, not from its raw value, and the product is then read
        /// again from the database.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // int.MinValue is the invalid handle and AutoFilterRowHandle is the filter row;
            // IsDataRow below also rules out group and new-item rows, so only real item rows reach
            // the lookup.
            int row = gridView1.FocusedRowHandle;
            if (row != int.MinValue && row != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(row))
                {
                    int productid1 = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));


                    var my_p = m_ProductDA.GetByIdByDapper(productid1);

                    // A null result means the product no longer exists in the database even though
                    // the grid still shows it, so the dialog is not opened.
                    if (my_p == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    BarcodeLablePrintForm myForm = new BarcodeLablePrintForm(my_p);
                    myForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Delegates entirely to ChangeSpecification; no row or permission check is made here.
        /// </summary>
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Works only for users with the OtherAnbar or SuperVisor flag and only after
        /// lookUpEdit_ToAnbar has a value. The lookup itself uses the row's own AnbarId and
        /// ProductId, not the selected anbar.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            if (lookUpEdit_ToAnbar.EditValue == null)
            {
                return;
            }
            int row = gridView1.FocusedRowHandle;
            if (row != int.MinValue && row != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(row))
                {
                    HavaleBayneAnabarItemGrid_DapperDATA mytempRow2 = gridView1.GetRow(row) as HavaleBayneAnabarItemGrid_DapperDATA;
                    var my_p_an = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mytempRow2.AnbarId, mytempRow2.ProductId);
                    if (my_p_an != null)
                    {
                        // Products whose Model equals the "#*Not_Article*#" marker are never
                        // passed to ProductInOtherAnbarForm; a message is shown instead.
                        if (my_p_an.TheProduct.Model != "#*Not_Article*#")
                        {
                            ProductInOtherAnbarForm myForm = new ProductInOtherAnbarForm(my_p_an);
                            myForm.ShowDialog();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }
        /// <summary>
        /// Launches calc.exe from the system directory. Any exception from Process.Start, such as a
        /// missing file, is caught and ignored, so the button then does nothing visible.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(System.Environment.SystemDirectory + "\\" + "calc.exe");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Recomputes the average purchase price of the focused row's product after a Yes/No
        /// confirmation. The prompt shows the current average formatted by FixedMyNumber; any
        /// answer but Yes leaves everything unchanged.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int row = gridView1.FocusedRowHandle;
            if (row != int.MinValue && row != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(row))
                {
                    var mybl5 = gridView1.GetRow(row) as HavaleBayneAnabarItemGrid_DapperDATA;

                    int productid1 = mybl5.ProductId;
                    ProductData my_p = m_ProductDA.GetByIdByDapper(productid1);

                    if (my_p != null)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(
                            "کاربر گرامی : \n\n" +
                            " آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\n" +
                            "کالای انتخابی شما = " + my_p.ProductName + " \n " +
                            " قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(my_p.AvePurchasePrice.ToString())
                            , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                            return;



                        // The wait form is shown with ParentFormState.Locked, so the user cannot
                        // interact with this form while the database work runs; CloseForm below
                        // releases it.
                        SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new System.Drawing.Point(), DevExpress.XtraSplashScreen.ParentFormState.Locked);

                        ChangeAveForOneProduct(my_p);

                        // ChangeAveForOneProduct writes only to the database, so the product is
                        // read again to get the new values before they are copied into the grid
                        // row.
                        my_p = m_ProductDA.GetByIdByDapper(productid1);

                        gridView1.SetRowCellValue(row, "PurchasePrice", my_p.PurchasePrice);
                        gridView1.SetRowCellValue(row, "AvePurchasePrice", my_p.AvePurchasePrice);

                        SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the product's average purchase price from scratch. It starts from FirstExist in
        /// the product's anbar row times FirstPurchasePrice, then adds or subtracts each invoice
        /// row from TotalInvoiceKX_UnlimitDateTime. The result is total amount divided by total
        /// quantity. Example: FirstExist 4 at price 10 gives 40; one "K" row with Few 10, price 5
        /// and DiscountValue 20 adds 30 and 10, so the stored average is 70 / 14 = 5.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            decimal firstExistOld = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal firstAmount = _Mypro.FirstPurchasePrice * firstExistOld;//موجودی اولیه کالای مورد نظر
            DataSet m_FactorDS = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);//خرید ها و برگشت از خریدهای کالای مورد نظر
            if (m_FactorDS.Tables["Invoice"].Rows.Count != 0)
            {
                Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
                for (int i = 0; i < m_FactorDS.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal sharsatt;
                    sharsatt = 0;
                    decimal few;
                    few = 0;
                    // The conversion factor defaults to 1 and is replaced only when a unit record
                    // exists for the row's ProductId and UOMId pair.
                    decimal ConvertionFactor = 1;



                    Pro_UOMDATA my_Pro_UOM = m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(m_FactorDS.Tables["Invoice"].Rows[i]["ProductId"])
                        , Convert.ToInt32(m_FactorDS.Tables["Invoice"].Rows[i]["UOMId"]));
                    // A Pro_UOMId of 0 means no unit record was found, so the row's values are
                    // used unconverted. The returned object must not be null for this check to
                    // work.
                    if (my_Pro_UOM.Pro_UOMId == 0)
                    {
                        ConvertionFactor = 1;
                    }
                    else
                    {
                        ConvertionFactor = my_Pro_UOM.ConvertionFactor;
                    }

                    // By operator precedence, DiscountValue is divided by Few first, subtracted
                    // from price, multiplied back by Few and then divided by the factor, so this
                    // equals (Few × price − DiscountValue) / ConvertionFactor. Example: Few 10,
                    // price 5, DiscountValue 20, factor 2 gives 10 × (5 − 2) / 2 = 15.
                    sharsatt = Convert.ToDecimal(m_FactorDS.Tables["Invoice"].Rows[i]["Few"])
                        * (Convert.ToDecimal(m_FactorDS.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(m_FactorDS.Tables["Invoice"].Rows[i]["DiscountValue"])
                        / Convert.ToDecimal(m_FactorDS.Tables["Invoice"].Rows[i]["Few"])) / ConvertionFactor;
                    // The quantity is added unconverted, even though the amount above was divided
                    // by the conversion factor.
                    few = Convert.ToDecimal(m_FactorDS.Tables["Invoice"].Rows[i]["Few"]);

                    // Rows of type "K" add their amount and quantity; every other type in the set
                    // subtracts them.
                    if (m_FactorDS.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        firstAmount = firstAmount + sharsatt;
                        firstExistOld = firstExistOld + few;
                    }
                    else
                    {
                        firstAmount = firstAmount - sharsatt;
                        firstExistOld = firstExistOld - few;
                    }

                }
                // A net quantity of zero would make the division below fail, so it is forced to 1
                // and the amount to 0, which stores an average of 0.
                if (firstExistOld == 0)
                {
                    firstExistOld = 1;
                    firstAmount = 0;
                }
                // Signs are dropped before dividing, so a negative net such as amount −30 over
                // quantity −6 still stores 5.
                firstAmount = Math.Abs(firstAmount);
                firstExistOld = Math.Abs(firstExistOld);




                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (firstAmount) / (firstExistOld));
            }
            else
            {
                // With no invoice rows the average can only come from the opening stock. It is
                // FirstPurchasePrice × FirstExist / FirstExist, which is FirstPurchasePrice
                // itself, or 0 when FirstExist is 0.
                if (firstExistOld == 0)
                {
                    firstExistOld = 1;
                    firstAmount = 0;
                }
                Invoice_TolidDA m_InvoiceTolidDA = new Invoice_TolidDA();
                DataSet m_DS_Invoice_Tolid_UnLimited = m_InvoiceTolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet m_DS_Invoice_Tolid_UnLimited2 = m_InvoiceTolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // The opening-stock average is written only when both Invoice_Tolid result sets
                // are empty. If either has rows, the stored average is left as it was.
                if (m_DS_Invoice_Tolid_UnLimited.Tables["Invoice_Tolid"].Rows.Count == 0 && m_DS_Invoice_Tolid_UnLimited2.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (firstAmount) / (firstExistOld));
                }
            }
            m_FactorDS = null;
        }
        /// <summary>
        /// Opens the product kardex preview. The user needs ShowProductKardex or SuperVisor, and
        /// the anbar comes from lookUpEdit_ToAnbar, not from the row. The product comes from the
        /// focused row.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            if (lookUpEdit_ToAnbar.EditValue == null)
            {
                return;
            }
            int row = gridView1.FocusedRowHandle;
            if (row != int.MinValue && row != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(row))
                {
                    HavaleBayneAnabarItemGrid_DapperDATA mytempRow2 = gridView1.GetRow(row) as HavaleBayneAnabarItemGrid_DapperDATA;

                    int SourceAnbarId = Convert.ToInt32(lookUpEdit_ToAnbar.EditValue);
                    int ProductId = mytempRow2.ProductId;



                    // The product-anbar pair is read from the database so that a product removed
                    // since the grid was filled gives a message instead of a report.
                    var my_p_an = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(SourceAnbarId, ProductId);
                    if (my_p_an != null)
                    {
                        PreviewReport.ProductKardex_PreviewReport myFrm = new PreviewReport.ProductKardex_PreviewReport(my_p_an, true);
                        myFrm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Clears the Description cell of the focused data row by setting it to an empty string;
        /// other rows are untouched.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int row = gridView1.FocusedRowHandle;
            if (row != int.MinValue && row != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(row))
                {
                    gridView1.SetRowCellValue(row, "Description", "");
                }
            }
        }

        /// <summary>
        /// Sets the Few cell of every data row to one value entered by the user, after a Yes/No
        /// confirmation. Cancelling either dialog leaves the grid as it was.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreviewReport.GetFloatValueForm myFrm = new PreviewReport.GetFloatValueForm("تعداد : ", "");
            if (myFrm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "کاربر گرامی : \n\n" +
                "آیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟",
                "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }
            decimal fewnew = myFrm.myValue;
            gridView1.GridControl.Focus();
            // Filters are cleared first because DataRowCount and handles 0..DataRowCount−1 cover
            // only rows that pass the filter. Without this, hidden rows would keep their old Few.
            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount > 0)
            {

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    gridView1.SetRowCellValue(i, "Few", fewnew);
                }
            }
            gridView1.GridControl.Focus();
            // Focus moves to the new-item row afterwards, ready for the next entry.
            gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
            gridView1.SelectRow(GridControl.NewItemRowHandle);
        }
        /// <summary>
        /// Lowers each row's Few by a percentage entered by the user. Example: Few 7 and 10 percent
        /// gives 7 − 0.7 = 6.3. Most products then have this truncated to 6, and only one kind
        /// keeps the fraction.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreviewReport.GetFloatValueForm myFrm = new PreviewReport.GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (myFrm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            decimal fewDarsad = myFrm.myValue;
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "کاربر گرامی : \n\n" +
                "آیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟",
                "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            gridView1.GridControl.Focus();
            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount > 0)
            {

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    // Each row is focused in turn because the values below are read with
                    // GetFocusedRowCellValue; the loop therefore ends with the last data row
                    // focused.
                    gridView1.FocusedRowHandle = i;
                    gridView1.SelectRow(i);
                    int tempProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                    decimal myFewValue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                    bool isTarazoee = false;
                    int pro_unitTarazoee = 0;
                    m_ProductDA.GetTarazoeeWeightUnitById(tempProductId, out isTarazoee, out pro_unitTarazoee);


                    decimal Newfew = myFewValue - (myFewValue * fewDarsad / 100);
                    // The fraction is kept only when the product is tarazoee and its unit is not
                    // 1. In every other case the Int64 cast truncates toward zero, so 6.3 becomes
                    // 6 and 0.9 becomes 0.
                    if (isTarazoee && pro_unitTarazoee != 1)
                    {

                    }
                    else
                    {
                        Newfew = (Int64)Newfew;
                    }
                    gridView1.SetRowCellValue(i, "Few", Newfew);
                }
            }
        }
        /// <summary>
        /// Imports rows from the text-file dialog. Entries with positive AnbarId and ProductId are
        /// checked and added to the grid directly. Others may be resolved through ProductForm. Any
        /// failed check or definition prompt ends with return, which skips all remaining entries
        /// and the final SelectActiveRowAndColumn call.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM frm = new InsertBarcodeFromtextFileToAnbarFORM(true);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                for (int i = 0; i < frm.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(frm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(frm.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(frm.myList[i].Few);
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        var my_p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // A null result means the anbar and product pair in the file has no
                        // record, so the import stops with a warning.
                        if (my_p == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Products whose Model is the "#*Not_Article*#" marker cannot be
                        // transferred; the import stops at the first one.
                        if (my_p.TheProduct.Model == "#*Not_Article*#")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالاهای خدماتی قابل انتقال نیستند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (my_p.TheProduct.Model == "#*Not_Article*#")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالاهای خدماتی قابل انتقال نیستند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }


                        // An id of 0 means the product has no row in the source anbar. The user
                        // may create one with zero quantities and limits. Either way the handler
                        // returns, and the message asks the user to choose the product again.
                        if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_SourceAnbarId, my_p.ProductId) == 0)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مبدأ تعریف نشده است . \n آیا کالای مورد نظر را در انبار مبدأ تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                Product_AnbarDATA my_p_an = new Product_AnbarDATA();
                                my_p_an.AnbarId = _SourceAnbarId;
                                my_p_an.ProductId = my_p.ProductId;
                                my_p_an.Exist = 0;
                                my_p_an.FirstExist = 0;
                                my_p_an.Exist2 = 0;
                                my_p_an.FirstExist2 = 0;
                                my_p_an.MinValue = 0;
                                my_p_an.MaxValue = 0;
                                my_p_an.ReorderPoint = 0;
                                // FirstDate comes from turning the current time into the Shamsi
                                // string and back, so it holds whatever ShamsiToMiladi yields for
                                // that string rather than DateTime.Now itself.
                                string myPersianCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                my_p_an.FirstDate = m_CommonDA.ShamsiToMiladi(myPersianCurrentDate);


                                m_Product_AnbarDA.Insert(my_p_an);
                                // The product list of the grid's ProductId editor is reloaded so
                                // the newly defined row can be picked. In edit mode the reload is
                                // scoped to the destination invoice's id.
                                if (NewMode)
                                {
                                    RefreshNewModeProductListInRepositoryProductId();
                                }
                                else
                                {
                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مبدأ تعریف شد \n" + "لطفا دوباره انتخاب نمایید");
                            }
                            return;
                        }
                        // Same check and optional definition as above, for _DestAnbarId; a product
                        // must exist in both anbars before it can be added.
                        if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_DestAnbarId, my_p.ProductId) == 0)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مقصد تعریف نشده است . \n آیا کالای مورد نظر را در انبار مقصد تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                Product_AnbarDATA my_p_an = new Product_AnbarDATA();
                                my_p_an.AnbarId = _DestAnbarId;
                                my_p_an.ProductId = my_p.ProductId;
                                my_p_an.Exist = 0;
                                my_p_an.FirstExist = 0;


                                my_p_an.Exist2 = 0;
                                my_p_an.FirstExist2 = 0;


                                my_p_an.MinValue = 0;
                                my_p_an.MaxValue = 0;
                                my_p_an.ReorderPoint = 0;
                                string myPersianCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                my_p_an.FirstDate = m_CommonDA.ShamsiToMiladi(myPersianCurrentDate);


                                m_Product_AnbarDA.Insert(my_p_an);
                                if (NewMode)
                                {
                                    RefreshNewModeProductListInRepositoryProductId();
                                }
                                else
                                {
                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مقصد تعریف شد \n" + "لطفا دوباره انتخاب نمایید");

                            }
                            return;
                        }


                        // On this path the Few value from the file is not passed on; the two flags
                        // are false and the quantity argument is 0.
                        insertProductIntoGridview(
                                       my_p
                                      , my_p.TheProduct.ProductCode
                            , false
                                      , false
                                      , 0
                                        );
                    }
                    else
                    {
                        // Entries without positive ids are resolved interactively only when
                        // IndexOf("SubServer") is 0 or below, that is when _Kit lacks that text or
                        // starts with it. Otherwise the entry is skipped silently.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // ProductForm receives the file's code and Few and reports its choice
                            // through _AnbarIdForTextFile and _ProductIdForTextFile. Both must be
                            // positive for the entry to continue.
                            ProductForm myProFRM = new ProductForm(frm.myList[i].ProductCode, frm.myList[i].Few, true);
                            myProFRM.ShowDialog();

                            if (myProFRM._AnbarIdForTextFile > 0 && myProFRM._ProductIdForTextFile > 0)
                            {
                                AnbarId = myProFRM._AnbarIdForTextFile;
                                ProductId = myProFRM._ProductIdForTextFile;
                                var my_p2 = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                if (my_p2 == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                if (my_p2.TheProduct.Model == "#*Not_Article*#")
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالاهای خدماتی قابل انتقال نیستند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                if (my_p2.TheProduct.Model == "#*Not_Article*#")
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالاهای خدماتی قابل انتقال نیستند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return;
                                }


                                // Repeats the source-anbar and destination-anbar definition checks
                                // for the product picked in ProductForm, with the same return
                                // after each prompt.
                                if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_SourceAnbarId, my_p2.ProductId) == 0)
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مبدأ تعریف نشده است . \n آیا کالای مورد نظر را در انبار مبدأ تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        Product_AnbarDATA my_p_an = new Product_AnbarDATA();
                                        my_p_an.AnbarId = _SourceAnbarId;
                                        my_p_an.ProductId = my_p2.ProductId;
                                        my_p_an.Exist = 0;
                                        my_p_an.FirstExist = 0;
                                        my_p_an.Exist2 = 0;
                                        my_p_an.FirstExist2 = 0;
                                        my_p_an.MinValue = 0;
                                        my_p_an.MaxValue = 0;
                                        my_p_an.ReorderPoint = 0;
                                        string myPersianCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        my_p_an.FirstDate = m_CommonDA.ShamsiToMiladi(myPersianCurrentDate);


                                        m_Product_AnbarDA.Insert(my_p_an);
                                        if (NewMode)
                                        {
                                            RefreshNewModeProductListInRepositoryProductId();
                                        }
                                        else
                                        {
                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                                        }
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مبدأ تعریف شد \n" + "لطفا دوباره انتخاب نمایید");
                                    }
                                    return;
                                }
                                if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_DestAnbarId, my_p2.ProductId) == 0)
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مقصد تعریف نشده است . \n آیا کالای مورد نظر را در انبار مقصد تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        Product_AnbarDATA my_p_an = new Product_AnbarDATA();
                                        my_p_an.AnbarId = _DestAnbarId;
                                        my_p_an.ProductId = my_p2.ProductId;
                                        my_p_an.Exist = 0;
                                        my_p_an.FirstExist = 0;


                                        my_p_an.Exist2 = 0;
                                        my_p_an.FirstExist2 = 0;


                                        my_p_an.MinValue = 0;
                                        my_p_an.MaxValue = 0;
                                        my_p_an.ReorderPoint = 0;
                                        string myPersianCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        my_p_an.FirstDate = m_CommonDA.ShamsiToMiladi(myPersianCurrentDate);


                                        m_Product_AnbarDA.Insert(my_p_an);
                                        if (NewMode)
                                        {
                                            RefreshNewModeProductListInRepositoryProductId();
                                        }
                                        else
                                        {
                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                                        }
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مقصد تعریف شد \n" + "لطفا دوباره انتخاب نمایید");

                                    }
                                    return;
                                }


                                // Unlike the direct path, this call passes true for both flags and
                                // the Few read from the file.
                                insertProductIntoGridview(
                                               my_p2
                                              , my_p2.TheProduct.ProductCode
                                   , true
                                              , true
                                              , Few
                                                );
                            }
                        }
                    }
                }
                // Runs only when every entry was processed without an early return.
                SelectActiveRowAndColumn();
            }

        }

        /// <summary>
        /// Builds one barcode-print entry per grid data row and opens the list print form. If any
        /// row's product is missing, the whole action stops and reports that row's 1-based number.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var myList = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                HavaleBayneAnabarItemGrid_DapperDATA mytempRow2 = gridView1.GetRow(i) as HavaleBayneAnabarItemGrid_DapperDATA;
                ProductData my_p_an = m_ProductDA.GetByIdByDapper(mytempRow2.ProductId);
                if (my_p_an == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\n" + "ردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO myBlTempRow = new PrintBarcodeListiDapperDTO();
                myBlTempRow.AnbarId = my_p_an.AnbarId;
                myBlTempRow.ProductId = my_p_an.ProductId;
                myBlTempRow.AnbarName = my_p_an.TheAnbar.AnbarName;
                myBlTempRow.ProductMainGroupName = my_p_an.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myBlTempRow.ProductSubGroupName = my_p_an.theProductSubGroup.ProductSubGroupName;
                myBlTempRow.ProductName = my_p_an.ProductName;
                myBlTempRow.ProductCode = my_p_an.ProductCode;
                myBlTempRow.ProductFanniCode = my_p_an.ProductFanniCode;
                // Convert.ToInt32 rounds a decimal Few to the nearest even integer, so 2.5 prints
                // 2 copies and 3.5 prints 4.
                myBlTempRow.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Products with an empty ProductCode are left out of the list silently. If that
                // leaves nothing, a warning is shown instead of the print form.
                if (my_p_an.ProductCode != "")
                {
                    myList.Add(myBlTempRow);
                }
            }
            if (myList.Count > 0)
            {
                PrintBarcodeListiForm frm = new PrintBarcodeListiForm(myList,false);
                frm.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است",
                    "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

        }
        #endregion
        #region Check Item Button Events

        /// <summary>
        /// Shows or hides the grid's auto-filter row to match the check item's state.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        /// <summary>
        /// Find panel visibility follows the check item; ShowFindPanel and HideFindPanel are used
        /// because the panel is toggled through methods, not an option flag.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        /// <summary>
        /// Shows or hides the grid's group panel to match the check item's state.
        /// </summary>
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        #endregion
    }
}
