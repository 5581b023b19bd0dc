using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The "restore from" menu of the purchase invoice: the items of an earlier invoice, of one of
    /// our purchase orders, of a text file or of an Excel file replace (or, from a file, fill) the
    /// grid.
    /// </summary>
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rows go in only while the grid is neither sorted nor grouped: the user is asked to clear
        /// either (and starts again after a yes); the filters are cleared.
        /// </summary>
        private bool GridReadyForNewRows()
        {
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0
                && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                gridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return false;
            }
            if (gridView1.GroupedColumns.Count > 0
                && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                gridView1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return false;
            }
            if (gridView1.SortedColumns.Count > 0 || gridView1.GroupedColumns.Count > 0) return false;

            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            return true;
        }

        #region From an earlier invoice

        private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('F', HomePageForm.CurrentUser_Data.NoAccessToInvoiceF, "فاکتور فروش");
        }

        private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('Y', HomePageForm.CurrentUser_Data.NoAccessToInvoiceY, "فاکتور برگشت از فروش");
        }

        private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('K', HomePageForm.CurrentUser_Data.NoAccessToInvoiceK, "فاکتور خرید");
        }

        private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('X', HomePageForm.CurrentUser_Data.NoAccessToInvoiceX, "فاکتور برگشت از خرید");
        }

        private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('Z', HomePageForm.CurrentUser_Data.NoAccessToInvoiceZ, "فاکتور ضایعات");
        }

        private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreFromInvoiceOfType('Q', HomePageForm.CurrentUser_Data.NoAccessToInvoiceQ, "فاکتور مصرفی");
        }

        /// <summary>
        /// A user without access to that kind of invoice is told so; else the chosen invoice's items,
        /// read as purchase rows, replace the grid after a confirmation.
        /// </summary>
        private void RestoreFromInvoiceOfType(char invoiceType, bool noAccess, string invoiceName)
        {
            if (noAccess)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به " + invoiceName + " را ندارید");
                return;
            }
            if (!GridReadyForNewRows()) return;
            try
            {
                InvoiceList invoiceList = new InvoiceList(true, invoiceType, 'K');
                if (invoiceList.ShowDialog() != DialogResult.OK) return;
                if (invoiceList.invoiceKItem == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    myJustDelAllRow();
                    gridControl1.DataSource = invoiceList.invoiceKItem.ToArray();
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// One of our purchase orders (of this supplier, or of all when none is chosen): the invoice
        /// takes its supplier, description and items; a row with an intermediary gets the product's
        /// share of its total.
        /// </summary>
        private void barButtonItem_RestoreFromProductOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GridReadyForNewRows()) return;
            ProductOrderList orders = new ProductOrderList('K', "K", Convert.ToInt32(lookUpEdit_Customer.EditValue));
            if (orders.ShowDialog() != DialogResult.OK) return;

            CustomerData supplier = m_CustomerDA.GetByIdByDapper(orders.ProductOrderCustomerId);
            if (supplier == null)
            {
                XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                return;
            }
            my_InvoiceDATA.theCustomer = supplier;
            myJustDelAllRow();
            lookUpEdit_Customer.EditValue = orders.ProductOrderCustomerId;
            foreach (InvoiceKItemGrid_DapperDATA row in orders.TheInvoiceKItemGridByDapper.Where(r => r.VasetehId > 0))
            {
                ProductInRowInvoiceFDATA product = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
                if (product == null)
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                row.SahmVaseteh = product.VasetehPercent;
                row.Porsant = product.VasetehPercent * row.TotalPrice / 100;
            }
            my_InvoiceDATA.TheInvoiceKItemGridByDapper = orders.TheInvoiceKItemGridByDapper;
            gridControl1.DataSource = orders.TheInvoiceKItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            buttonEdit_InvoiceDescription.EditValue = orders.ProductOrderDescription;
            SelectActiveRowAndColumn();
        }

        #region From a file

        /// <summary> a barcode file (quantity, boxes, price) or a sales file (quantity, price) </summary>
        private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GridReadyForNewRows()) return;
            SelectTextFileTypesForm fileType = new SelectTextFileTypesForm();
            if (fileType.ShowDialog() != DialogResult.OK) return;
            switch (fileType._TxtFileType)
            {
                case 0:
                    InsertBarcodeFromtextFileToInvoiceFORM barcodes = new InsertBarcodeFromtextFileToInvoiceFORM();
                    if (barcodes.ShowDialog() != DialogResult.OK) return;
                    ClearRowsForImport();
                    foreach (var line in barcodes.myList)
                    {
                        InsertImportedRow(line.AnbarId, line.ProductId, line.ProductCode, line.Few, true, line.FewBox, line.Price, 0);
                    }
                    break;
                case 1:
                    GetInvoiceItemFromUserForoshTxtFileForm sales = new GetInvoiceItemFromUserForoshTxtFileForm();
                    if (sales.ShowDialog() != DialogResult.OK) return;
                    ClearRowsForImport();
                    foreach (var line in sales.myList)
                    {
                        InsertImportedRow(line.AnbarId, line.ProductId, line.ProductCode, line.SumFew, false, 0, line.Price, 0);
                    }
                    break;
                default:
                    return;
            }
            SelectActiveRowAndColumn();
        }

        /// <summary> an Excel sheet's products, at the quantity, purchase price and sale price it gives </summary>
        private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GridReadyForNewRows()) return;
            ImportProductFromExcelForm excel = new ImportProductFromExcelForm("K");
            if (excel.ShowDialog() != DialogResult.OK) return;
            ClearRowsForImport();
            foreach (var line in excel._ProductListWithFewAfterLoadExcellFile)
            {
                InsertImportedRow(line.AnbarId, line.ProductId, "", line.Few, false, 0, line.PurchasePrice, line.SalePrice);
            }
            SelectActiveRowAndColumn();
        }

        /// <summary> the product list is read again (an import can add products) and the grid emptied </summary>
        private void ClearRowsForImport()
        {
            if (NewMode)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
            }
            myJustDelAllRow();
        }

        /// <summary>
        /// One imported line as a row of its product's own unit. A product the file names but that
        /// has no row in that store comes from the product's own store; a line without a known
        /// product opens the product card on its code (not on a sub-server), and is skipped when the
        /// card closes without one. A sale price of 0 leaves the product's own.
        /// </summary>
        private void InsertImportedRow(int anbarId, int productId, string productCode, decimal few, bool useFewBox, int fewBox, decimal price, decimal salePrice)
        {
            if (anbarId <= 0 || productId <= 0)
            {
                if (SplashForm._Kit.IndexOf("SubServer") > 0) return;
                ProductForm card = new ProductForm(productCode, few, true);
                card.ShowDialog();
                anbarId = card._AnbarIdForTextFile;
                productId = card._ProductIdForTextFile;
                if (anbarId <= 0 || productId <= 0) return;
            }
            Product_AnbarDATA product = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId)
                ?? m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_ProductDA.GetByIdByDapper(productId).AnbarId, productId);
            if (product == null) return;
            insertProductIntoGridview(product, product.TheProduct.UOMId, 1, product.TheProduct.ProductCode, true, true, few, useFewBox, fewBox, true, price, salePrice, null);
        }

        #endregion
    }
}
