using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Enters or edits one saved invoice comment for InvoiceCommentsList: OK hands the text back in
    /// myInvoiceComment_Data, and the list saves it. An empty comment is refused.
    /// </summary>
    public class InvoiceCommentsForm : Form
    {
        public InvoiceCommentsDATA myInvoiceComment_Data;
        private readonly MemoEdit memoEdit_InvoiceComment = new MemoEdit();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

        public InvoiceCommentsForm() : this(new InvoiceCommentsDATA())
        {
            Text = "معرفی توضیحات جدید";
        }

        public InvoiceCommentsForm(InvoiceCommentsDATA invoiceCommentData)
        {
            myInvoiceComment_Data = invoiceCommentData;
            Text = "اصلاح توضیحات";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 200);

            memoEdit_InvoiceComment.SetBounds(10, 10, 340, 140);
            memoEdit_InvoiceComment.Text = invoiceCommentData.InvoiceComment ?? "";
            simpleButton_Taeed.Text = "تایید";
            simpleButton_Taeed.SetBounds(255, 160, 95, 30);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            simpleButton_Enseraf.Text = "انصراف";
            simpleButton_Enseraf.SetBounds(10, 160, 95, 30);
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;

            Controls.Add(memoEdit_InvoiceComment);
            Controls.Add(simpleButton_Taeed);
            Controls.Add(simpleButton_Enseraf);
            CancelButton = simpleButton_Enseraf;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (memoEdit_InvoiceComment.Text.Trim() == "")
            {
                XtraMessageBox.Show(this, "توضیحات را وارد نمایید");
                memoEdit_InvoiceComment.Select();
                return;
            }
            myInvoiceComment_Data.InvoiceComment = memoEdit_InvoiceComment.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
