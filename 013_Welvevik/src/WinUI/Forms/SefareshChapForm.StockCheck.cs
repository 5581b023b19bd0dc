/*
 * Adds stock and product-detail helpers to the production-order form, working over the rows of
 * gridView1. ChangeSpecification opens a service or product detail dialog for the focused row's
 * warehouse and product, then may copy the sale price back into the row. ControlMojodiKala checks
 * stock for every row unless this computer allows negative sales. It compares the grid total for
 * each warehouse and product pair, built by FewOfCurrentProductInInvoice, against stock on hand
 * plus what this invoice already holds in the database, built by FewOfExistProductInDatabase.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm:MyNavigatedBasedForm
    {
        private void  ChangeSpecification()
        {
             // Goes on only for users with the product-edit right or supervisor rights.
             if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor) return;
                // Goes on only when IndexOf returns -1 or 0, that is, when "SubServer" is absent
                // from the kit string or sits at its very start.
                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                {

                    var AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                    var ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                    // Convert.ToString turns a null cell into an empty string, so this test skips
                    // a focused row that has no warehouse or product.
                    if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                    {
                        int _AnbarId = Convert.ToInt32(AnbarId);
                        int _ProductId = Convert.ToInt32(ProductId);

                        // Loads the product-warehouse record fresh from the database; null is
                        // taken to mean the product was deleted elsewhere.
                        var _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                        if (_Product_AnbarData != null)
                        {
                            // The "#*Not_Article*#" model marks a service, which gets the service
                            // dialog instead of the product form.
                            if (_Product_AnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                //جزئیات خدمات را نمایش میدهد
                                ProductKhadamatForm FKhadamat = new ProductKhadamatForm(_Product_AnbarData, true);
                                FKhadamat.ShowDialog();
                                // Reads the row's unit again after the dialog closes; the sale
                                // price is copied only when it equals the product's own unit, so
                                // rows in another unit keep their price.
                                var UOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId"));
                                if (_Product_AnbarData.TheProduct.UOMId == UOMId)
                                {
                                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", _Product_AnbarData.TheProduct.SalePrice);
                                }
                            }
                            else
                            {
                                //چنانچه اگر مشخصات یک کالا باشند مشخصات کالا را باز میکند
                                ProductForm FProduct = new ProductForm(_Product_AnbarData, true);
                                FProduct.ShowDialog();
                                var UOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId"));
                                if (_Product_AnbarData.TheProduct.UOMId == UOMId)
                                {
                                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", _Product_AnbarData.TheProduct.SalePrice);
                                }

                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this as MyNavigatedBasedForm, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                    }
                }
        }

        private void SearchByAllProductCodeList()
        {

        }
        private bool ControlMojodiKala()
        {
            bool flag = true;
            // Setting is looked up by the trimmed, lower-case host name; when NegativeSale is
            // true, no check runs and true is returned.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
            {
                // Clears column filters so DataRowCount and the row indexes cover every row, not
                // just the visible ones.
                gridView1.ClearColumnsFilter();
                for (int count = 0; count < gridView1.DataRowCount; count++)
                {

                    int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(count, "ProductId"));
                    int Anbar_Id = Convert.ToInt32(gridView1.GetRowCellValue(count, "AnbarId"));

                    decimal ExistPro = m_Product_AnbarDA.GetExistByAnbarIdProductId(Anbar_Id, ProductId);
                    // Service products carry no stock and are skipped.
                    if (m_ProductDA.GetModelOfProductId(ProductId) != "#*Not_Article*#")
                    {
                        // Example: stock 10 and 4 already saved on this invoice allow up to 14, so
                        // a grid total of 15 fails; the first such row stops the loop with false.
                        decimal przar = FewOfExistProductInDatabase(_mySefareshChapData.Invoice_TolidId, Anbar_Id, ProductId);
                        if (((FewOfCurrentProductInInvoice(Anbar_Id, ProductId)) > (przar + ExistPro)))
                        {
                            flag = false;
                            break;
                        }
                    }

                }
            }
            return flag;

        }
        private decimal FewOfExistProductInDatabase(int Invoice_TolidId, int Anbar_Id, int Product_Id)
        {
            decimal Count;
            Count = 0;

            System.Collections.Generic.IList<MODEL.DATA.Invoice_TolidItemDATA> invoice_Tolidata_list = m_Invoice_TolidItemDA.FillInvoiceTolidList(Invoice_TolidId);
            for (int i = 0; i < invoice_Tolidata_list.Count; i++)
            {
                if (invoice_Tolidata_list[i].AnbarId == Anbar_Id)
                {
                    if (invoice_Tolidata_list[i].ProductId == Product_Id)
                    {
                        // Few times FewInUOM gives base units, e.g. 3 packs of 12 count as 36.
                        Count = Count + (invoice_Tolidata_list[i].Few * invoice_Tolidata_list[i].FewInUOM);
                    }
                }
            }

            return Count;
        }

        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal Count;
            Count = 0;

            // Clears the filter again so that every grid row is summed.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                int Anbar1 = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                int Product_1 = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                if (Anbar1 == Anbar_Id)
                {
                    if (Product_1 == Product_Id)
                    {
                        // Sums all rows with the same warehouse and product, so a product split
                        // across several rows is checked as one total.
                        Count = Count + (Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few")) * Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM")));
                    }
                }
            }

            return Count;
        }
    }
}
