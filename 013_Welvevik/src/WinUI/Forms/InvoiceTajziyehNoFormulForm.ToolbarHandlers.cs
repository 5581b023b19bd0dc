/*
 * Handles the toolbar, grid and popup events of a form that edits one 'J' type invoice whose item
 * rows live in gridView1. Most row commands read the focused row's AnbarId and ProductId, reload
 * the record through the data-access fields (m_ProductDA, m_Product_AnbarDA and others), and open
 * a dialog or show a message when the record is gone. simpleButton_Taeed_Click is the save path.
 * It validates the header and every row, requires the rows' TotalPrice sum to equal Few × the
 * product's PurchasePrice, and copies the rows into my_Invoice_TolidDATA.TheInvoice_TolidItem.
 * After confirmation in InvoiceTajziyehAcceptForm it inserts or updates depending on NewMode, then
 * optionally prints, clears and closes. ChangeAveForOneProduct rebuilds a product's stored average
 * purchase price from its opening stock and its invoice rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehNoFormulForm : MySimpleBasedSizableForm
    {
        #region barButtonItem_DefineInOtherAnbar_ItemClick
        /// <summary>
        /// Opens ProductInOtherAnbarForm for the focused row's product-anbar record. Only users
        /// with the OtherAnbar or SuperVisor flag get past the first check; everyone else sees
        /// nothing happen.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            object AnbarIdObject = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductIdObject = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // Convert.ToString(null) returns an empty string, so this one test stops on a missing
            // row as well as an empty cell, before any Convert.ToInt32 call.
            if (Convert.ToString(AnbarIdObject) == "" || Convert.ToString(ProductIdObject) == "") return;

            // A null result means no record exists for this AnbarId and ProductId pair, and the
            // else branch reports it instead of opening a form.
            Product_AnbarDATA theData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(AnbarIdObject), Convert.ToInt32(ProductIdObject));
            if (theData != null)
            {
                // Products whose Model equals this marker value get a message instead of the
                // dialog.
                if (theData.TheProduct.Model != "#*Not_Article*#")
                {
                    ProductInOtherAnbarForm ff = new ProductInOtherAnbarForm(theData);
                    ff.ShowDialog();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

        }
        #endregion

        #region barButtonItem_EditAvePrice_ItemClick
        /// <summary>
        /// Recomputes and stores the average purchase price of the focused row's product after a
        /// Yes/No prompt. The work runs in ChangeAveForOneProduct while a wait form locks this
        /// form.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int FocusedRowHandle = gridView1.FocusedRowHandle;
            // Invalid handles, the new-item row and group rows carry no product, so these three
            // checks leave only real data rows.
            if (FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            if (FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle) return;
            if (!gridView1.IsDataRow(FocusedRowHandle)) return; //if it is not datarow

            object AnbarColumnObject = gridView1.GetRowCellValue(FocusedRowHandle, gridView1.Columns["AnbarId"]);
            object ProductColumnObject = gridView1.GetRowCellValue(FocusedRowHandle, gridView1.Columns["ProductId"]);
            if (AnbarColumnObject == null || ProductColumnObject == null) return;

            int Anbar_Id = Convert.ToInt32(AnbarColumnObject);
            int Product_Id = Convert.ToInt32(ProductColumnObject);
            // The product is reloaded from the database, so both the prompt and the computation
            // use stored values rather than grid values.
            ProductData theData = m_ProductDA.GetByIdByDapper(Product_Id);
            if (theData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // Answering No returns before anything is written. The prompt shows the product name
            // and the current average, formatted through FixedMyNumber.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" + "\n" + "کالای انتخابی شما = " + theData.ProductName + " \n " + " قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(theData.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            //********************************** 
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Locked);
            //********************************** 
            try
            {
                // The finally block closes the wait form even when the computation throws. The
                // exception still propagates, so the success message below is then skipped.
                ChangeAveForOneProduct(theData);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
            //********************************** 
            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
        }
        #endregion

        #region void ChangeAveForOneProduct(ProductData _Mypro)
        /// <summary>
        /// Computes a weighted average and writes it with UpdateAvePurchasePrice. The value starts
        /// as FirstExist × FirstPurchasePrice. Rows of type "K" add their value and quantity, and
        /// every other type subtracts them; the result is value divided by quantity. When there are
        /// no invoice rows at all, the price is written only if the T and J production queries also
        /// return no rows.
        /// </summary>
        void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // The opening quantity comes from the product-anbar record for the product's own
            // AnbarId, not for the anbar of the focused grid row.
            decimal mCountKapayan = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            // For example, FirstExist 10 and FirstPurchasePrice 50 give an opening value of 500.
            decimal mPriceKapayan = (_Mypro.FirstPurchasePrice) * mCountKapayan;
            System.Data.DataSet Kds = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // Kds must hold a table named "Invoice" with the columns ProductId, UOMId, Few, price,
            // DiscountValue and InvoiceType, since every row read below uses them.
            if (Kds.Tables["Invoice"].Rows.Count == 0) // if there are not any invoices
            {
                // A zero count becomes 1 with value 0, so the division below yields 0 instead of
                // throwing DivideByZeroException.
                if (mCountKapayan == 0)
                {
                    mCountKapayan = 1;
                    mPriceKapayan = 0;
                }
                System.Data.DataSet TolidTDS = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet TolidJDS = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // Unless both production queries come back empty, the stored average is left as it
                // was.
                if (TolidTDS.Tables["Invoice_Tolid"].Rows.Count == 0 && TolidJDS.Tables["Invoice_Tolid"].Rows.Count == 0)
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (mPriceKapayan) / (mCountKapayan));
            }
            else // if there are some invoices
            {
                for (int i = 0; i < Kds.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal PriceForMultply = 0;
                    decimal MtxConvertionFactor = 0;
                    decimal FewInMyUOM = 1;
                    // The conversion record is looked up by the row's own ProductId and UOMId.
                    Pro_UOMDATA mPro_UOM = m_ProUOMDA.GetByProductId_UOMId(System.Convert.ToInt32(Kds.Tables["Invoice"].Rows[i]["ProductId"]), System.Convert.ToInt32(Kds.Tables["Invoice"].Rows[i]["UOMId"]));
                    // A Pro_UOMId of 0 is treated as a factor of 1; otherwise the stored
                    // ConvertionFactor divides the row value.
                    if (mPro_UOM.Pro_UOMId == 0) MtxConvertionFactor = 1;
                    else MtxConvertionFactor = mPro_UOM.ConvertionFactor;
                    // Price per unit of base measure after spreading the row discount over its
                    // quantity. For example, Few 4, price 100, DiscountValue 20 and factor 1 give
                    // 4 × (100 − 20/4) / 1 = 380. A row with Few 0 adds no value.
                    PriceForMultply = System.Convert.ToDecimal(Kds.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : System.Convert.ToDecimal(Kds.Tables["Invoice"].Rows[i]["Few"]) * (System.Convert.ToDecimal(Kds.Tables["Invoice"].Rows[i]["price"]) - System.Convert.ToDecimal(Kds.Tables["Invoice"].Rows[i]["DiscountValue"]) / System.Convert.ToDecimal(Kds.Tables["Invoice"].Rows[i]["Few"])) / MtxConvertionFactor;
                    // The count adds the row's Few as it stands, without the conversion factor
                    // that was applied to the value.
                    FewInMyUOM = System.Convert.ToDecimal(Kds.Tables["Invoice"].Rows[i]["Few"]);
                    // Example: an opening balance of 10 at 500, then a K row of 4 valued 380,
                    // gives 880/14. A later non-K row of 2 valued 200 then leaves 680/12.
                    if (Kds.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        mPriceKapayan += PriceForMultply;
                        mCountKapayan += FewInMyUOM;
                    }
                    else
                    {
                        mPriceKapayan -= PriceForMultply;
                        mCountKapayan -= FewInMyUOM;
                    }
                }
                //Convert all minus values to plus values
                if (mCountKapayan == 0)
                {
                    // A net count of zero gives a stored average of 0 instead of a division error.
                    mCountKapayan = 1;
                    mPriceKapayan = 0;
                }
                // Both totals are made non-negative before dividing. A value of −300 over −6 gives
                // 50, and 300 over −6 also gives 50.
                mPriceKapayan = Math.Abs(mPriceKapayan);
                mCountKapayan = Math.Abs(mCountKapayan);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (mPriceKapayan) / (mCountKapayan));
            }
            Kds = null;
        }
        #endregion

        #region barButtonItem_Calculator_ItemClick
        /// <summary>
        /// Runs the same calculator launch used by myCalc.
        /// </summary>
        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }
        #endregion

        #region myCalc
        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any exception, such as a missing
        /// file, is swallowed, so a failed start simply does nothing.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region barButtonItem_Kardex_ItemClick
        /// <summary>
        /// Opens the product kardex preview for the focused row's product-anbar record. It needs
        /// the ShowProductKardex or SuperVisor flag, and the same row-handle checks as the
        /// average-price command.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            int FocusedRowHandle = gridView1.FocusedRowHandle;
            if (FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            if (FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle) return;
            if (!gridView1.IsDataRow(FocusedRowHandle)) return; //if it is not datarow

            object AnbarColumnObject = gridView1.GetRowCellValue(FocusedRowHandle, gridView1.Columns["AnbarId"]);
            object ProductColumnObject = gridView1.GetRowCellValue(FocusedRowHandle, gridView1.Columns["ProductId"]);


            // An empty string here covers both a null cell and a missing row, so Convert.ToInt32
            // below never sees null.
            if (Convert.ToString(AnbarColumnObject) == "" || Convert.ToString(ProductColumnObject) == "") return;


            int Anbar_Id = Convert.ToInt32(AnbarColumnObject);
            int Product_Id = Convert.ToInt32(ProductColumnObject);

            // A null record is reported instead of opening the report.
            Product_AnbarDATA theData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Anbar_Id, Product_Id);
            if (theData != null)
            {
                PreviewReport.ProductKardex_PreviewReport myProductKardex_PreviewReport = new PreviewReport.ProductKardex_PreviewReport(theData, false);
                myProductKardex_PreviewReport.ShowDialog();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

        }
        #endregion

        #region barButtonItem_DelRowComment_ItemClick
        /// <summary>
        /// Blanks the Description cell of the focused row, but only when that row has both an
        /// AnbarId and a ProductId value.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object AnbarIdObject = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductIdObject = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarIdObject) == "" || Convert.ToString(ProductIdObject) == "") return;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
        }
        #endregion

        #region FewOfExistProductInDatabase
        /// <summary>
        /// Loads the saved items of invoice Invoice_TolidId and sums Few × FewInUOM over those
        /// matching both the anbar and the product. Two matching rows of 3×12 and 2×1 give 38; no
        /// match or an empty list gives 0.
        /// </summary>
        decimal FewOfExistProductInDatabase(Int32 Invoice_TolidId, Int32 Anbar_Id, Int32 Product_Id)
        {
            decimal Result = 0;
            IList<Invoice_TolidItemDATA> mExistItems = m_Invoice_TolidItemDA.FillInvoiceTolidList(Invoice_TolidId);
            for (Int32 i = 0; i <= mExistItems.Count - 1; i++)
            {
                if (mExistItems[i].AnbarId == Anbar_Id && mExistItems[i].ProductId == Product_Id)
                    Result += mExistItems[i].Few * mExistItems[i].FewInUOM;
            }


            return Result;
        }
        #endregion

        #region gridView1_CustomDrawRowIndicator
        /// <summary>
        /// Draws a 1-based row number in each row indicator and widens the indicator to fit it plus
        /// 20 pixels. Negative handles, which include group rows and the new-item row, are left
        /// undrawn.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) { return; }
            // Handle 0 shows "1" and handle 99 shows "100"; the width then grows to fit the longer
            // number.
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The indicator width is resized to the number, through Invoke when this runs off the
            // UI thread.
            if (gridControl1.InvokeRequired)
                gridControl1.Invoke(new MethodInvoker(delegate () { view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20; }));
            else
                view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
        }
        #endregion

        #region barCheckItem_AutoFilterRow_CheckedChanged
        /// <summary>
        /// Copies the check item's state to the auto-filter row visibility.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }
        #endregion

        #region barCheckItem_FindPanel_CheckedChanged
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows or hides the find panel to match the check item.
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }
        #endregion

        #region barCheckItem_GroupPanel_CheckedChanged
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies the check item's state to the group panel visibility.
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        #endregion

        #region barButtonItem_RestoreToDefault_ItemClick
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a Yes answer goes on; any other result returns with all layout files left in
            // place.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
            try
            {
                // The four saved layout files are deleted in order. File.Delete does not throw for
                // a file that does not exist, but any other failure skips the remaining deletes
                // and leaves the form open with the error shown.
                System.IO.File.Delete(SavedGridViewLayoutFileName);
                System.IO.File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                System.IO.File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                System.IO.File.Delete(mListLayout);
                // The flag is set before Close, so it already reads true while the form is
                // closing.
                _RestoreFormClick = true;
                this.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region barButtonItem_PreviewGrid_ItemClick
        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the grid's own ribbon print preview of gridView1.
            gridView1.ShowRibbonPrintPreview();
        }
        #endregion

        #region barButtonItem_PrintBarcode_ItemClick
        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int FocusedRowHandle = gridView1.FocusedRowHandle;
            if (FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            if (FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle) return;
            if (!gridView1.IsDataRow(FocusedRowHandle)) return; //if it is not datarow

            // The ProductId is parsed from the cell's display text, so that text must be plain
            // digits for Convert.ToInt32 to succeed.
            Int32 MyProduct_Id = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
            // A null product is reported and no label form opens.
            ProductData theData = m_ProductDA.GetByIdByDapper(MyProduct_Id);
            if (theData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            BarcodeLablePrintForm ff = new BarcodeLablePrintForm(theData);
            ff.ShowDialog();
        }
        #endregion

        #region barButtonItem_PrintBarcodeListi_ItemClick
        /// <summary>
        /// Builds one barcode label entry per data row of gridView1, reading product details from
        /// the database and FewPrint from the row's Few. A row whose product no longer exists
        /// aborts the whole list with a message naming the 1-based row number.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> PrintBarcodeListi = new List<PrintBarcodeListiDapperDTO>();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Handles 0 to DataRowCount − 1 walk the data rows in the order the view currently
                // shows them.
                var r = gridView1.GetRow(i) as Invoice_TolidItemGrid_DapperDATA;
                ProductData theData = m_ProductDA.GetByIdByDapper(r.ProductId);
                if (theData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\n" + "ردیف : " + (i + 1).ToString());
                    return;
                }

                PrintBarcodeListiDapperDTO myDTO = new PrintBarcodeListiDapperDTO();
                myDTO.AnbarId = theData.AnbarId;
                myDTO.ProductId = theData.ProductId;
                myDTO.AnbarName = theData.TheAnbar.AnbarName;
                myDTO.ProductMainGroupName = theData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myDTO.ProductSubGroupName = theData.theProductSubGroup.ProductSubGroupName;
                myDTO.ProductName = theData.ProductName;
                myDTO.ProductCode = theData.ProductCode;
                myDTO.ProductFanniCode = theData.ProductFanniCode;
                // Convert.ToInt32 on a decimal rounds to the nearest even integer, so a Few of 2.5
                // prints 2 labels and 3.5 prints 4.
                myDTO.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Entries for products with an empty ProductCode are built but not added.
                if (theData.ProductCode != "") PrintBarcodeListi.Add(myDTO);
            }

            // If no row qualified, a warning is shown instead of the print form.
            if (PrintBarcodeListi.Count > 0)
            {
                PrintBarcodeListiForm frmPrintBarcodeListi = new PrintBarcodeListiForm(PrintBarcodeListi, false);
                frmPrintBarcodeListi.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

        }
        #endregion



        #region myJustDelAllRow
        /// <summary>
        /// Replaces the item list with a new empty list and binds an array copy of it to the grid.
        /// It then forces the grid to initialise before SelectActiveRowAndColumn runs against the
        /// empty view.
        /// </summary>
        void myJustDelAllRow()
        {
            my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = new List<Invoice_TolidItemGrid_DapperDATA>();
            gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();

            SelectActiveRowAndColumn();
        }
        #endregion

        #region simpleButton_Taeed_Click
        /// <summary>
        /// Saves the invoice. Header and row checks each return early with an error or message, and
        /// nothing is written until InvoiceTajziyehAcceptForm returns OK.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A null product value sets an error on the editor and stops the save.
            if (lookUpEdit_Product.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Product, "لطفا نام محصول را انتخاب کنید ");
                return;
            }

            // A '/' typed as the decimal separator is turned into '.', so "2/5" is read as 2.5.
            // Zero or negative quantities stop the save.
            if (Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')) <= 0)
            {
                dxErrorProvider1.SetError(textEdit_TedadTolidi, "لطفا تعداد تجزیه را وارد کنید ");
                return;
            }

            // The header fields of my_Invoice_TolidDATA are filled before the remaining checks, so
            // an early return leaves them already changed.
            my_Invoice_TolidDATA.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
            my_Invoice_TolidDATA.ProductId = Convert.ToInt32(lookUpEdit_Product.EditValue);
            my_Invoice_TolidDATA.TheProduct = m_ProductDA.GetByIdByDapper(my_Invoice_TolidDATA.ProductId);
            my_Invoice_TolidDATA.ProductCode = m_ProductDA.GetByIdByDapper(my_Invoice_TolidDATA.ProductId).ProductCode;
            my_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
            my_Invoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            // The type is fixed to 'J', which also selects the numbering series in
            // MaxInvoiceTolidNumber below.
            my_Invoice_TolidDATA.InvoiceType = 'J';
            my_Invoice_TolidDATA.Comment = Convert.ToString(textEdit_Comment.EditValue);
            my_Invoice_TolidDATA.Few = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
            my_Invoice_TolidDATA.UOMId = my_Invoice_TolidDATA.TheProduct.UOMId;

            // The cost list is emptied, so no entries from it are saved with this invoice.
            my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();


            my_Invoice_TolidDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

            // Products whose Model equals the marker value cannot be the header product, and the
            // save stops here.
            if (my_Invoice_TolidDATA.TheProduct.Model == "#*Not_Article*#")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nنام کالا نمی تواند یک کار خدماتی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            bool IsThereDaemiDoc = false;
            // DateOfFirstDaemiSanad also sets IsThereDaemiDoc through ref. An invoice dated before
            // the returned date is refused with a message.
            if (my_Invoice_TolidDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref IsThereDaemiDoc))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            // Whenever the flag comes back true, the save also stops, and this time without a
            // message.
            if (IsThereDaemiDoc == true)
                return;


            Invoice_TolidDATA tmpDATA = new Invoice_TolidDATA();
            // The rows' TotalPrice sum must equal Few × the product's PurchasePrice exactly. With
            // Few 2 and PurchasePrice 1000, rows totalling 2000 pass and 1999 is refused.
            decimal TotalPriceCells = getTotalOfColumn(gridView1, "TotalPrice");
            decimal TotalOfPriceMain = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')) * my_Invoice_TolidDATA.TheProduct.PurchasePrice;
            if (TotalOfPriceMain != TotalPriceCells)
            {
                XtraMessageBox.Show("کاربر گرامی : \n\nجمع کل قیمتهای مواد حاصل از تجزیه با آخرین قیمت خرید کالا برابر نمی باشد ." + "\n" + "جمع کل خالص قیمتهای مواد حاصل از تجزیه = " + m_CommonDA.FixedMyNumber(TotalPriceCells.ToString()) + "\nآخرین قیمت خرید کالا در تعداد کل تجزیه = " + m_CommonDA.FixedMyNumber(TotalOfPriceMain.ToString()), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }


            // The item list is rebuilt from scratch on every attempt, so rows from an earlier
            // failed attempt do not carry over.
            my_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();

            // Column filters and find text are cleared first, so DataRowCount and GetRow cover
            // every row and not only those currently shown.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;

            for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
            {
                Invoice_TolidItemDATA tmpItemTolidData = new Invoice_TolidItemDATA();
                var r = gridView1.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;

                // The first row with a negative price, or with a Few of zero or less, stops the
                // save and is named by its 1-based number.
                if (r.TotalPrice < 0 || r.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "مبلغ در ردیف " + (rowHandle + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (r.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (rowHandle + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }



                // Each item copies the grid values and reloads its anbar, product and UOM records
                // by id.
                tmpItemTolidData.AnbarId = r.AnbarId;
                tmpItemTolidData.TheAnbar = m_AnbarDA.GetByIdByDapper(r.AnbarId);
                tmpItemTolidData.ProductId = r.ProductId;
                tmpItemTolidData.TheProduct = m_ProductDA.GetByIdByDapper(r.ProductId);
                tmpItemTolidData.ProductCode = r.ProductCode;
                tmpItemTolidData.BaseUOMId = r.BaseUOMId;
                tmpItemTolidData.UOMId = r.UOMId;
                tmpItemTolidData.TheUOM = m_UOMDA.GetByIdByDapper(r.UOMId);
                tmpItemTolidData.FewInUOM = r.FewInUOM;
                tmpItemTolidData.Few = r.Few;
                // The row's Price is stored as the item's AvePurchasePrice.
                tmpItemTolidData.AvePurchasePrice = r.Price;
                tmpItemTolidData.Description = r.Description;


                my_Invoice_TolidDATA.TheInvoice_TolidItem.Add(tmpItemTolidData);
            }

            Int32 InvoiceNumber = 0;

            // A new invoice takes the next number from the 'J' series, while an edit keeps its own
            // number. Either way the number is chosen before the confirmation dialog.
            if (NewMode == true)
            {
                InvoiceNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('J');

            }
            else
            {
                InvoiceNumber = my_Invoice_TolidDATA.InvoiceNumber;
            }

            InvoiceTajziyehAcceptForm AcceptForm = new InvoiceTajziyehAcceptForm(lookUpEdit_Product.Text, Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')), InvoiceNumber);
            // Any result other than OK returns with the form open and the item list already
            // rebuilt.
            if (AcceptForm.ShowDialog() == DialogResult.OK)
            {
                my_Invoice_TolidDATA.InvoiceNumber = InvoiceNumber;

                Int32 Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;

                // The header price is the sum of item TotalPrice divided by Few; a total of 2000
                // with Few 2 gives 1000. Few was already checked to be above zero.
                decimal TotalPriceOfItems = (gridControl1.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice);
                my_Invoice_TolidDATA.Price = TotalPriceOfItems / my_Invoice_TolidDATA.Few;

                if (NewMode == true)
                {

                    // Insert returns the new id, which replaces the existing id held in
                    // Invoice_TolidId.
                    Invoice_TolidId = m_Invoice_TolidDA.Insert(my_Invoice_TolidDATA, false);

                }
                else
                {
                    Int32 SenaryoOut = 0;
                    // A non-zero SenaryoOut is reported as a change by another user, and the form
                    // stays open. In edit mode Invoice_TolidId keeps the existing id.
                    m_Invoice_TolidDA.Update(my_Invoice_TolidDATA, out SenaryoOut);
                    if (SenaryoOut != 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                }


                // Only a positive id leads to printing and the field reset; the form closes in
                // both cases.
                if (Invoice_TolidId > 0)
                {
                    my_Invoice_TolidDATA.Invoice_TolidId = Invoice_TolidId;

                    // A print failure is only shown as a message, because the invoice is already
                    // saved at this point.
                    try
                    {
                        if (checkEdit_PrintInvoice.Checked)
                        {
                            PrintMyInvoiceTolid_J_NoFormul(Invoice_TolidId);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }


                    // The quantity, item rows and comment are reset before the form closes.
                    textEdit_TedadTolidi.EditValue = 1;

                    myJustDelAllRow();

                    textEdit_Comment.EditValue = "";

                }


                this.Close();

            }

        }
        #endregion

        #region textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown
        /// <summary>
        /// Ctrl+N moves focus to the name box and F3 closes the popup. Enter with a non-blank
        /// trimmed code refreshes the popup grid through RefreshpopupGridByProductCode and moves
        /// focus to it. The three checks are independent ifs.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;
                string ProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                RefreshpopupGridByProductCode(ProductCode);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        #endregion

        #region gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText
        /// <summary>
        /// Passes PurchasePrice, SalePrice and Exist values through FixedMyNumber for display. Rows
        /// with an invalid list index are skipped.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            string fieldName = e.Column.FieldName;
            if (fieldName == "PurchasePrice" || fieldName == "SalePrice" || fieldName == "Exist")
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        #endregion

        #region gridView_PopupContainerEdit_ProductCode_DoubleClick
        /// <summary>
        /// A double click closes the popup only when it lands on a data row, so clicks on headers
        /// or empty space leave it open.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position));
            if (!hitInfo.InDataRow) return;
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        #endregion

        #region gridView_PopupContainerEdit_ProductCode_KeyDown
        /// <summary>
        /// Both Enter and F3 close the popup from the grid.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        #endregion

        #region simpleButton_PopupContainerEdit_ProductCode_Taeed_Click
        /// <summary>
        /// The confirm button closes the popup in the same way as the grid keys.
        /// </summary>
        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        #endregion


    }
}
