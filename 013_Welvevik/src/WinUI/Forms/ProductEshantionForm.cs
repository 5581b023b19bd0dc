using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The free gift (eshantion) of one product in one warehouse, opened by ProductWithEshantionList:
    /// how many of the product earn the gift, and the gift products (added through
    /// ProductEshantionItemsForm, removed from the list); saved through ProductEshantionDA.
    /// </summary>
    public class ProductEshantionForm : XtraForm
    {
        private readonly ProductEshantionDATA my_ProductEshantion;
        private readonly ProductEshantionDA m_ProductEshantionDA = new ProductEshantionDA();
        private readonly TextEdit textEdit_ProductName = new TextEdit();
        private readonly TextEdit textEdit_Few = new TextEdit();
        private readonly ListBox listBox_Items = new ListBox();
        private readonly SimpleButton simpleButton_AddItem = new SimpleButton();
        private readonly SimpleButton simpleButton_DelItem = new SimpleButton();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

        public ProductEshantionForm(Product_AnbarDATA product_Anbar, ProductEshantionDATA productEshantion)
        {
            my_ProductEshantion = productEshantion;
            Text = "اشانتیون کالا";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(420, 330);

            textEdit_ProductName.SetBounds(10, 10, 400, 24);
            textEdit_ProductName.Enabled = false;
            textEdit_ProductName.EditValue = product_Anbar == null ? "" : product_Anbar.TheProduct.ProductName + " - " + product_Anbar.TheAnbar.AnbarName;
            textEdit_Few.SetBounds(10, 40, 400, 24);
            textEdit_Few.EditValue = productEshantion.Few;
            listBox_Items.SetBounds(10, 70, 400, 170);
            simpleButton_AddItem.Text = "افزودن اشانتیون";
            simpleButton_AddItem.SetBounds(255, 245, 155, 30);
            simpleButton_AddItem.Click += simpleButton_AddItem_Click;
            simpleButton_DelItem.Text = "حذف اشانتیون";
            simpleButton_DelItem.SetBounds(95, 245, 155, 30);
            simpleButton_DelItem.Click += simpleButton_DelItem_Click;
            simpleButton_Taeed.Text = "تأیید";
            simpleButton_Taeed.SetBounds(315, 290, 95, 30);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            simpleButton_Enseraf.Text = "انصراف";
            simpleButton_Enseraf.SetBounds(215, 290, 95, 30);
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;

            Controls.Add(textEdit_ProductName);
            Controls.Add(textEdit_Few);
            Controls.Add(listBox_Items);
            Controls.Add(simpleButton_AddItem);
            Controls.Add(simpleButton_DelItem);
            Controls.Add(simpleButton_Taeed);
            Controls.Add(simpleButton_Enseraf);
            CancelButton = simpleButton_Enseraf;
            RefreshItems();
        }

        private void RefreshItems()
        {
            listBox_Items.Items.Clear();
            foreach (var item in my_ProductEshantion.TheProductEshantionItems)
                listBox_Items.Items.Add((item.TheProduct == null ? item.ProductId.ToString() : item.TheProduct.ProductName) + " : " + item.Few);
        }

        private void simpleButton_AddItem_Click(object sender, EventArgs e)
        {
            using (var form = new ProductEshantionItemsForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK || form.my_ProductEshantionItems == null)
                    return;
                form.my_ProductEshantionItems.ProductEshantionId = my_ProductEshantion.ProductEshantionId;
                my_ProductEshantion.TheProductEshantionItems.Add(form.my_ProductEshantionItems);
                RefreshItems();
            }
        }

        private void simpleButton_DelItem_Click(object sender, EventArgs e)
        {
            int index = listBox_Items.SelectedIndex;
            if (index < 0)
                return;
            my_ProductEshantion.TheProductEshantionItems.RemoveAt(index);
            RefreshItems();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(Convert.ToString(textEdit_Few.EditValue), out int few) || few <= 0)
            {
                XtraMessageBox.Show(this, "لطفا تعداد کالا را وارد نمایید");
                return;
            }
            my_ProductEshantion.Few = few;
            my_ProductEshantion.UserId = HomePageForm.CurrentUser_Data.UserId;
            m_ProductEshantionDA.Update(my_ProductEshantion, out int networkCode);
            if (networkCode != 0)
            {
                XtraMessageBox.Show(this, "اشانتیون مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
