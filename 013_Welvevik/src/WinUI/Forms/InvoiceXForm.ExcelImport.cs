/*
 * Fills the invoice grid from one of two sources: an order picked in a product-order dialog, or
 * product rows chosen in an Excel import dialog. Both handlers first check for sorting or grouping
 * on the grid and stop until it is cleared. The product-order path copies the dialog's rows and
 * recomputes commission for rows that have a VasetehId. The Excel path refreshes the product
 * repository and clears the rows, then builds new rows on a background task before binding them.
 * Both paths end by pointing my_InvoiceDATA.TheInvoiceXItemGridByDapper and the grid's data source
 * at the same new rows.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Replaces every invoice row with the rows of a product order chosen in a dialog, and
        /// switches the invoice customer to that order's customer.
        /// </summary>
        private void barButtonItem_RestoreFromProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            view.GridControl.Focus();
            // Rows cannot be inserted while the grid is sorted or grouped. If the user agrees to
            // clear it, the handler returns right after clearing, so the user has to click again.
            int mySortedColumnCount = view.SortedColumns.Count;
            if (mySortedColumnCount > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo
                                                        , System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            int myGroupedColumnCount = view.GroupedColumns.Count;
            if (myGroupedColumnCount > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                            " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // These checks are only reached with sorting or grouping still on when the user
            // answered No above, and the handler then stops without changing anything.
            if (mySortedColumnCount > 0)
            {
                return;
            }
            if (myGroupedColumnCount > 0)
            {
                return;
            }
            // Convert.ToInt32 turns a null EditValue into 0, so an empty customer lookup passes 0
            // to the order list.
            int myCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);

            List.ProductOrderList Frm = new List.ProductOrderList('F', "X", myCustomerId);
            if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The order's customer is resolved before anything is deleted, so a failed lookup
                // leaves the current rows and customer untouched.
                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(Frm.ProductOrderCustomerId);
                if (TheCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                    return;
                }

                my_InvoiceDATA.theCustomer = TheCustomer;
                // Existing rows are removed first because the order's rows replace them rather
                // than being added to them.
                myJustDelAllRow();
                lookUpEdit_Customer.EditValue = Frm.ProductOrderCustomerId;

                for (int i = 0; i < Frm.TheInvoiceXItemGridByDapper.Count; i++)
                {
                    InvoiceXItemGrid_DapperDATA DataRowInRestor = Frm.TheInvoiceXItemGridByDapper[i];
                    // Commission is filled in only for rows with a positive VasetehId, using the
                    // product's current VasetehPercent rather than any stored share.
                    if (DataRowInRestor.VasetehId > 0)
                    {
                        ProductInRowInvoiceFDATA TheProductInRow = m_ProductDA.GetProductInRowInvoiceF(DataRowInRestor.ProductId);
                        if (TheProductInRow == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        Frm.TheInvoiceXItemGridByDapper[i].SahmVaseteh = TheProductInRow.VasetehPercent;

                        // For example, VasetehPercent 5 on a TotalPrice of 2,000,000 gives a
                        // Porsant of 100,000.
                        decimal MyPorsant = TheProductInRow.VasetehPercent * DataRowInRestor.TotalPrice / 100;
                        Frm.TheInvoiceXItemGridByDapper[i].Porsant = MyPorsant;
                    }
                }

                // The dialog's list, now carrying the updated commission values, becomes the
                // invoice's row list.
                my_InvoiceDATA.TheInvoiceXItemGridByDapper = Frm.TheInvoiceXItemGridByDapper;

                gridControl1.DataSource = Frm.TheInvoiceXItemGridByDapper.ToArray();
                // ForceInitialize makes the grid build its view from the new data source
                // immediately, before SelectActiveRowAndColumn positions the focus.
                gridControl1.ForceInitialize();

                buttonEdit_InvoiceDescription.EditValue = Frm.ProductOrderDescription;
                SelectActiveRowAndColumn();
            }
        }

        #region //"Excell"
        /// <summary>
        /// Replaces every invoice row with products loaded from an Excel file through the import
        /// dialog.
        /// </summary>
        private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region //"همه چیز بر حسب ستون مرتب شده باشد"
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            view.GridControl.Focus();
            int mySortedColumnCount = view.SortedColumns.Count;
            if (mySortedColumnCount > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo
                                                        , System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            int myGroupedColumnCount = view.GroupedColumns.Count;
            if (myGroupedColumnCount > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                            " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (mySortedColumnCount > 0)
            {
                return;
            }
            if (myGroupedColumnCount > 0)
            {
                return;
            }
            #endregion //"همه چیز بر حسب ستون مرتب شده باشد"
   
            ImportProductFromExcelForm Frm = new ImportProductFromExcelForm("F");
            if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile = Frm._ProductListWithFewAfterLoadExcellFile;

                #region //"RefreshRepository"

                // The product repository is refreshed before the new rows are bound. Edit mode
                // passes the current invoice id, while new mode has no invoice yet.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
                #endregion //"RefreshRepository"

                myJustDelAllRow();

                // RefreshGridByExcellFile is async void, so this handler returns before the grid
                // has been filled.
                RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile);

            }

        }

        /// <summary>
        /// Shows the loading panel while the rows are built on the thread pool. After the await,
        /// execution resumes on the UI thread, where the rows are stored on the invoice and bound
        /// to the grid.
        /// </summary>
        async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();
            // GetDataFromExcellFile runs off the UI thread, so it only makes data-access calls and
            // does not touch any controls.
            List<InvoiceXItemGrid_DapperDATA> x = await Task<List<InvoiceXItemGrid_DapperDATA>>.Run(() =>
            {
                return GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile);
            });

            my_InvoiceDATA.TheInvoiceXItemGridByDapper = x;

            gridControl1.DataSource = x.ToArray();
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Builds one grid row per imported item, in the same order. Quantity, price, tax and duty
        /// come from the file; names, codes, units and cost fields come from the product record.
        /// </summary>
        private List<InvoiceXItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<InvoiceXItemGrid_DapperDATA> Data = new List<InvoiceXItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceXItemGrid_DapperDATA MyRow = new InvoiceXItemGrid_DapperDATA();
                MyRow.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                MyRow.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                // A returned value of 0 means the product has no link to the warehouse given in
                // the file.
                MyRow.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyRow.AnbarId, MyRow.ProductId);
                // The product is fetched before the check because its default AnbarId is needed
                // for the fallback below.
                ProductData MyProduct = m_ProductDA.GetByIdByDapper(MyRow.ProductId);
                if (MyRow.Product_AnbarId == 0)
                {
                    // The row falls back to the product's own warehouse, and the link is looked up
                    // again for that warehouse.
                    MyRow.AnbarId = MyProduct.AnbarId;
                    MyRow.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyRow.AnbarId, MyRow.ProductId);
                }
                // Rows always start in the product's base unit, so UOMId equals BaseUOMId and
                // FewInUOM is 1.
                MyRow.BaseUOMId = MyProduct.UOMId;
                MyRow.UOMId = MyProduct.UOMId;
                // This reads through theProductSubGroup and TheProductMainGroup, so the product
                // must come back with both of them loaded.
                MyRow.ProductMainGroupName = MyProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                MyRow.ProductSubGroupName = MyProduct.theProductSubGroup.ProductSubGroupName;
                MyRow.ProductCode = MyProduct.ProductCode;
                MyRow.ProductFanniCode = MyProduct.ProductFanniCode;
                MyRow.ProductName = MyProduct.ProductName;

                MyRow.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                MyRow.FewInUOM = 1;
                MyRow.BaseUOMName = MyProduct.theUOM.UOMName;
                MyRow.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                MyRow.SubTotalPrice = MyRow.Few * MyRow.Price;
                // Formatting with N0 and parsing back rounds to a whole number, using the current
                // culture both times. For example, 3 × 1,234.6 = 3,703.8 becomes 3,704.
                MyRow.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", MyRow.SubTotalPrice));
                MyRow.DiscountPercent = 0;
                MyRow.DiscountValue = 0;
                // No discount is applied on import, so the amount before tax and duty equals the
                // rounded subtotal.
                MyRow.TotalBeforMaliatAvarez = MyRow.SubTotalPrice;
                MyRow.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                // Tax and duty from the file are each rounded to whole numbers the same way.
                MyRow.Maliat = Convert.ToDecimal(string.Format("{0:N0}", MyRow.Maliat));
                MyRow.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                MyRow.Avarez = Convert.ToDecimal(string.Format("{0:N0}", MyRow.Avarez));
                // The total is the sum of three already-rounded parts, so rounding it again keeps
                // the same whole number.
                MyRow.TotalPrice = MyRow.SubTotalPrice + MyRow.Maliat + MyRow.Avarez;
                MyRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", MyRow.TotalPrice));
                MyRow.Description = "";

                // Arz and Tool are set to 1 and ProductArea copies Few, so the area equals the
                // imported quantity.
                MyRow.Arz = 1;
                MyRow.Tool = 1;
                MyRow.ProductArea = MyRow.Few;
                // Purchase and producer-pricing fields are copied from the product record as they
                // stand at import time.
                MyRow.PurchasePrice = MyProduct.PurchasePrice;
                MyRow.AvePurchasePrice = MyProduct.AvePurchasePrice;
                MyRow.ProductSerial = "";
                MyRow.PhiTolidKonandeh = MyProduct.PhiTolidKonandeh;
                MyRow.TolidKonandehSoodPercent = MyProduct.TolidKonandehSoodPercent;
                MyRow.KhordehForoshiSoodPercent = MyProduct.KhordehForoshiSoodPercent;

                Data.Add(MyRow);
            }
            return Data;
        }
        #endregion //"Excell"

        /// <summary>
        /// Disposes the form's designer components when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
