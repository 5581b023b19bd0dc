/*
 * Rebuilds the product lookup list behind the invoice grid's Product_AnbarId editor, with one
 * variant for a new invoice and one for editing a given SpeedInvoiceId. Each variant builds a SQL
 * filter string from the active-product rules, the user's or the form's default AnbarId and a kit
 * flag. It passes that filter, with a join condition, to m_ProductDA. The returned rows are bound
 * to repositoryItemGridLookUpEdit_Product_AnbarId, which stores Product_AnbarId and shows
 * ProductName.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using SolriVel;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
using static DevExpress.Utils.Drawing.Helpers.NativeMethods;
using static Welvevik.WinUI.Forms.ShamsiDatePicker;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        void RefreshNewModeProductListInRepositoryProductId()
        {
            // Runs before the filter below reads ForiHasDefaultAnbar and ForiDefaultAnbarId.
            GetMySetting();
            string FindCondition = " where (dbo.Product.IsActive=1)  AND (dbo.Product.Model <> '#*Not_Article*#') ";
            // The user's ForiDefaultAnbarId wins, and the form's default applies only when the
            // user's value is 0 or less. For example, user 0 and form 3 give AnbarId = 3, while
            // user 5 and form 3 give 5.
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                FindCondition = FindCondition + " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";
            }
            else if (this.ForiHasDefaultAnbar && this.ForiDefaultAnbarId > 0)
            {
                FindCondition = FindCondition + " AND (dbo.Product_Anbar.AnbarId =" + this.ForiDefaultAnbarId + ") ";
            }
            // Only when the kit string contains InvoiceTahvil at an index above 0 are rows from
            // the AnbarAmaniId_InvoiceTahvil store left out.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                FindCondition = FindCondition + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }
            // An empty join condition puts no limit on invoice items.
            string JoinCondition = "";

            var datasource_Product_AnbarId = m_ProductDA.FindProductSearchInInvoiceWDTOByDapper(FindCondition, JoinCondition);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = datasource_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";



            // Regenerates the popup view's columns from the fields of the new data source.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();



        }

        void RefreshEditModeProductListInRepositoryProductId(int speedInvoiceId)
        {
            GetMySetting();
            string FindCondition = " where (dbo.Product.IsActive=1)  AND (dbo.Product.Model <> '#*Not_Article*#') ";
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                FindCondition = FindCondition + " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";
            }
            else if (this.ForiHasDefaultAnbar && this.ForiDefaultAnbarId > 0)
            {
                FindCondition = FindCondition + " AND (dbo.Product_Anbar.AnbarId =" + this.ForiDefaultAnbarId + ") ";
            }
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                FindCondition = FindCondition + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }
            // Besides the product filter, which matches the new-mode method, only SpeedInvoiceItem
            // rows of the given invoice are joined.
            string JoinCondition = " WHERE (dbo.SpeedInvoiceItem.SpeedInvoiceId = " + (speedInvoiceId) + ")";

            var datasource_Product_AnbarId = m_ProductDA.FindProductSearchInInvoiceWDTOByDapper(FindCondition, JoinCondition);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = datasource_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";



            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();



        }

    }
}
