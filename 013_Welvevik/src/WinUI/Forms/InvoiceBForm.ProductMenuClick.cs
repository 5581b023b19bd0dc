/*
 * Handles a product menu button click: the button's name and the selected tab's name locate a menu
 * item, whose linked warehouse product is added to the invoice grid with quantity 1.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        //انتخاب کالا از منو
        private void B_Click(object sender, EventArgs e)
        {
            // The button's Name must parse as an integer, or Convert.ToInt32 throws.
            int sarbarg = Convert.ToInt32(((SimpleButton)sender).Name);
            int ProductMenuId = 0;
            // With no tab selected, the lookup uses menu id 0.
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                ProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            Welvevik.MODEL.DATA.Rest_ProductMenuItemDATA restMenu =
                m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(ProductMenuId, sarbarg);
            // A missing menu item yields null, so both failures show the same message.
            Welvevik.MODEL.DATA.Product_AnbarDATA A = restMenu == null ? null : m_Product_AnbarDA.GetByIdByDapper(restMenu.Product_AnbarID);
            if (A == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }

            insertProductIntoGridview(A, A.TheProduct.UOMId, 1, A.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();
        }
    }
}
