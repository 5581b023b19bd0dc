using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// A receipt recorded on a visitor's tablet taken into this form, as the sale invoice takes the tablet's
    /// invoices: picked from AndroidGetFromCustomerList, its party and its cash, card, discount and comment fill a new
    /// receipt (the cheques it names are entered through the form's own cheque page), which the form saves as any
    /// receipt; once saved, the tablet receipt is removed (when the user agrees).
    /// </summary>
    public partial class AutoMaliForm
    {
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetFromAndroid;
        private int _AndroidGetFromCustomerIdForDelete;

        private void barButtonItem_GetFromAndroid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_newMode)
                return;

            var list = new AndroidGetFromCustomerList(true);
            if (list.ShowDialog() != DialogResult.OK || list.AndroidGetFromCustomer_Data == null)
                return;
            AndroidGetFromCustomerDATA receipt = list.AndroidGetFromCustomer_Data;

            radioGroup_Amaliyat.SelectedIndex = 3;
            lookUpEdit_FromSarfasl.EditValue = receipt.CustomerId;
            textEdit_MablaghLandevaniNew.EditValue = receipt.TotalLandevani;
            textEdit_Naghd.EditValue = receipt.FNaghd;
            if (receipt.FCart > 0)
            {
                lookUpEdit_Pos.EditValue = receipt.BankAccountIdForCart;
                textEdit_Pos.EditValue = receipt.FCart;
            }
            textEdit_Takhfif.EditValue = receipt.Discount;
            textEdit_Description.EditValue = receipt.Comment;
            _AndroidGetFromCustomerIdForDelete = receipt.GetFromCustomerId;
        }

        /// <summary> after a receipt is saved: the tablet receipt it was taken from is removed (when the user agrees) </summary>
        private void DeleteAndroidGetFromCustomerTakenIn()
        {
            if (_AndroidGetFromCustomerIdForDelete == 0)
                return;
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا سند دریافتی تبلت را که ثبت نموده اید ، حذف شود ؟ \n\n", " حذف سند دریافتی تبلت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                new AndroidGetFromCustomerDA().Delete(_AndroidGetFromCustomerIdForDelete);
            _AndroidGetFromCustomerIdForDelete = 0;
        }
    }
}
