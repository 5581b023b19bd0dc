/*
 * Rebuilds the product lookup for the invoice grid by building a where clause from settings,
 * loading matching rows through m_ProductDA and binding them by Product_AnbarId.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm
        : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            GetMySetting();

            string _Where = " where  (Product.IsActive=1)  ";
            // When myNegativeSale is false, only rows with Exist above zero are offered.
            if (!myNegativeSale)
                _Where = _Where + " AND (Exist>0) ";

            // Applies only if IndexOf finds "InvoiceTahvil" past index 0.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                _Where = _Where + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";

            string _OrderBy = "";


            // The empty _OrderBy passes no sort order.
            List<ProductSearchInInvoiceADapperDTO> _ProductListByDapper = m_ProductDA.FindProductSearchInInvoiceADTOByDapper(_Where, _OrderBy);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = _ProductListByDapper;

            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";


            // Rebuilds the dropdown columns from the new data source.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }
    }
}
