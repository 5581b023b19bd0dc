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
    /// Shows the attachments of one branch order and lets files be added or removed. It works on the
    /// order's own list (BranchSefareshForm hands it over), so the order saves them with itself. A PDF,
    /// Word or Excel file goes to its own field; any other file is kept as Attachment.
    /// </summary>
    public class BranchSefareshAttachmentForm : Form
    {
        private readonly IList<BranchSefareshAttachmentDATA> m_AttachmentList;
        private readonly ListBox listBox_Attachments = new ListBox();
        private readonly SimpleButton simpleButton_Add = new SimpleButton();
        private readonly SimpleButton simpleButton_Delete = new SimpleButton();
        private readonly SimpleButton simpleButton_Close = new SimpleButton();

        public BranchSefareshAttachmentForm(IList<BranchSefareshAttachmentDATA> attachmentList)
        {
            m_AttachmentList = attachmentList;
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
            foreach (var attachment in m_AttachmentList)
                listBox_Attachments.Items.Add(KindOf(attachment) + " " + attachment.AttachmentIndex);
        }

        private static string KindOf(BranchSefareshAttachmentDATA attachment)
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
                var attachment = new BranchSefareshAttachmentDATA
                {
                    AttachmentIndex = m_AttachmentList.Count == 0 ? 1 : m_AttachmentList.Max(a => a.AttachmentIndex) + 1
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
                m_AttachmentList.Add(attachment);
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
            m_AttachmentList.RemoveAt(index);
            RefreshList();
        }
    }
}
