using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The attachments of one record (an administrative report, a reply to a referral), added or
    /// removed on the record's own list, which the record saves with itself. A PDF, Word or Excel
    /// file goes to its own field; any other file is kept as Attachment. A Word file double-clicked
    /// opens in WordViewerForm. The attachment classes
    /// share these field names: Attachment, AttachmentIndex, AttachmentPdf, AttachmentWord,
    /// AttachmentExcell.
    /// </summary>
    public class AttachmentListForm<T> : Form where T : new()
    {
        private readonly IList<T> m_AttachmentList;
        private readonly ListBox listBox_Attachments = new ListBox();
        private readonly SimpleButton simpleButton_Add = new SimpleButton();
        private readonly SimpleButton simpleButton_Delete = new SimpleButton();
        private readonly SimpleButton simpleButton_Close = new SimpleButton();

        public AttachmentListForm(IList<T> attachmentList)
        {
            m_AttachmentList = attachmentList ?? new List<T>();
            Text = "پیوستها";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 260);

            listBox_Attachments.SetBounds(10, 10, 300, 200);
            listBox_Attachments.DoubleClick += listBox_Attachments_DoubleClick;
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

        private static object Get(T attachment, string field) => typeof(T).GetProperty(field).GetValue(attachment);

        private static void Set(T attachment, string field, object value) => typeof(T).GetProperty(field).SetValue(attachment, value);

        private void RefreshList()
        {
            listBox_Attachments.Items.Clear();
            foreach (var attachment in m_AttachmentList)
                listBox_Attachments.Items.Add(KindOf(attachment) + " " + Get(attachment, "AttachmentIndex"));
        }

        private static string KindOf(T attachment)
        {
            if (Get(attachment, "AttachmentPdf") != null) return "PDF";
            if (Get(attachment, "AttachmentWord") != null) return "Word";
            if (Get(attachment, "AttachmentExcell") != null) return "Excel";
            return "فایل";
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                var bytes = File.ReadAllBytes(dialog.FileName);
                var attachment = new T();
                Set(attachment, "AttachmentIndex", m_AttachmentList.Count == 0 ? 1 : m_AttachmentList.Max(a => (int)Get(a, "AttachmentIndex")) + 1);
                switch (Path.GetExtension(dialog.FileName).ToLowerInvariant())
                {
                    case ".pdf": Set(attachment, "AttachmentPdf", bytes); break;
                    case ".doc":
                    case ".docx": Set(attachment, "AttachmentWord", bytes); break;
                    case ".xls":
                    case ".xlsx": Set(attachment, "AttachmentExcell", bytes); break;
                    default: Set(attachment, "Attachment", bytes); break;
                }
                m_AttachmentList.Add(attachment);
                RefreshList();
            }
        }

        /// <summary> a Word attachment double-clicked opens to be read </summary>
        private void listBox_Attachments_DoubleClick(object sender, EventArgs e)
        {
            int index = listBox_Attachments.SelectedIndex;
            if (index >= 0 && Get(m_AttachmentList[index], "AttachmentWord") is byte[] word)
                new WordViewerForm(word).ShowDialog(this);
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
