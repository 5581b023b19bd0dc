using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Shows the attachments of one warehouse issue slip and lets files be added or removed. It works on the
    /// slip's own list (InvoiceItemHavalehOutList hands it over), which the list then saves. A PDF, Word or Excel file goes
    /// to its own field; any other file is kept as Attachment.
    /// </summary>
    public class InvoiceItemHavalehOutAttachmentForm : Form
    {
        /// <summary> the slip's attachments as edited here; the list saves them </summary>
        public readonly List<InvoiceItemHavalehOutAttachmentDATA> myInvoiceItemHavalehOutAttachmentList;
        private readonly ListBox listBox_Attachments = new ListBox();
        private readonly SimpleButton simpleButton_Add = new SimpleButton();
        private readonly SimpleButton simpleButton_Delete = new SimpleButton();
        private readonly SimpleButton simpleButton_Close = new SimpleButton();

        public InvoiceItemHavalehOutAttachmentForm(List<InvoiceItemHavalehOutAttachmentDATA> attachmentList)
        {
            myInvoiceItemHavalehOutAttachmentList = attachmentList;
            Text = "پیوستها";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 260);

            listBox_Attachments.SetBounds(10, 10, 300, 200);
            simpleButton_Add.Text = "افزودن";
            simpleButton_Add.SetBounds(215, 220, 95, 30);
            simpleButton_Add.Click += simpleButton_Add_Click;
            simpleButton_Delete.Text = "حذف";
            simpleButton_Delete.SetBounds(112, 220, 95, 30);
            simpleButton_Delete.Click += simpleButton_Delete_Click;
            simpleButton_Close.Text = "بستن";
            simpleButton_Close.SetBounds(10, 220, 95, 30);
            simpleButton_Close.DialogResult = DialogResult.OK;

            Controls.Add(listBox_Attachments);
            Controls.Add(simpleButton_Add);
            Controls.Add(simpleButton_Delete);
            Controls.Add(simpleButton_Close);
            CancelButton = simpleButton_Close;
            RefreshList();
        }

        private void RefreshList()
        {
            listBox_Attachments.Items.Clear();
            foreach (var attachment in myInvoiceItemHavalehOutAttachmentList)
                listBox_Attachments.Items.Add(KindOf(attachment) + " " + attachment.AttachmentIndex);
        }

        private static string KindOf(InvoiceItemHavalehOutAttachmentDATA attachment)
        {
            if (attachment.AttachmentPdf != null) return "PDF";
            if (attachment.AttachmentWord != null) return "Word";
            if (attachment.AttachmentExcell != null) return "Excel";
            return "فایل";
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                var bytes = File.ReadAllBytes(dialog.FileName);
                var attachment = new InvoiceItemHavalehOutAttachmentDATA
                {
                    AttachmentIndex = myInvoiceItemHavalehOutAttachmentList.Count == 0 ? 1 : myInvoiceItemHavalehOutAttachmentList.Max(a => a.AttachmentIndex) + 1
                };
                switch (Path.GetExtension(dialog.FileName).ToLowerInvariant())
                {
                    case ".pdf": attachment.AttachmentPdf = bytes; break;
                    case ".doc":
                    case ".docx": attachment.AttachmentWord = bytes; break;
                    case ".xls":
                    case ".xlsx": attachment.AttachmentExcell = bytes; break;
                    default: attachment.Attachment = bytes; break;
                }
                myInvoiceItemHavalehOutAttachmentList.Add(attachment);
                RefreshList();
            }
        }

        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            int index = listBox_Attachments.SelectedIndex;
            if (index < 0)
                return;
            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) != DialogResult.OK)
                return;
            myInvoiceItemHavalehOutAttachmentList.RemoveAt(index);
            RefreshList();
        }
    }
}
