using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The attachments of one record (an administrative report, a reply to a referral, a daily note), added or
    /// removed on the record's own list, which the record saves with itself. A PDF, Word or Excel
    /// file goes to its own field; any other file is kept as Attachment. A new Word or Excel file is
    /// written in WordCreatorForm / ExcellCreatorForm; a Word file double-clicked opens in WordViewerForm,
    /// an Excel file in ExcellCreatorForm, whose confirmed sheet replaces it. The attachment classes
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
        private readonly SimpleButton simpleButton_NewWord = new SimpleButton();
        private readonly SimpleButton simpleButton_NewExcell = new SimpleButton();

        public AttachmentListForm(IList<T> attachmentList)
        {
            m_AttachmentList = attachmentList ?? new List<T>();
            Text = "پیوستها";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 295);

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
            simpleButton_NewWord.Text = "Word جدید";
            simpleButton_NewWord.SetBounds(215, 255, 95, 30);
            simpleButton_NewWord.Click += (s, e) => { var form = new WordCreatorForm(); if (form.ShowDialog(this) == DialogResult.OK) Add("AttachmentWord", form.mywordfile); };
            simpleButton_NewExcell.Text = "Excel جدید";
            simpleButton_NewExcell.SetBounds(112, 255, 95, 30);
            simpleButton_NewExcell.Click += (s, e) => { var form = new ExcellCreatorForm(); if (form.ShowDialog(this) == DialogResult.OK) Add("AttachmentExcell", form.myExcellfile); };

            Controls.Add(listBox_Attachments);
            Controls.Add(simpleButton_Add);
            Controls.Add(simpleButton_Delete);
            Controls.Add(simpleButton_Close);
            Controls.Add(simpleButton_NewWord);
            Controls.Add(simpleButton_NewExcell);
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
                switch (Path.GetExtension(dialog.FileName).ToLowerInvariant())
                {
                    case ".pdf": Add("AttachmentPdf", bytes); break;
                    case ".doc":
                    case ".docx": Add("AttachmentWord", bytes); break;
                    case ".xls":
                    case ".xlsx": Add("AttachmentExcell", bytes); break;
                    default: Add("Attachment", bytes); break;
                }
            }
        }

        /// <summary> a new attachment, numbered after the last, holding <paramref name="bytes"/> in <paramref name="field"/> </summary>
        private void Add(string field, byte[] bytes)
        {
            var attachment = new T();
            Set(attachment, "AttachmentIndex", m_AttachmentList.Count == 0 ? 1 : m_AttachmentList.Max(a => (int)Get(a, "AttachmentIndex")) + 1);
            Set(attachment, field, bytes);
            m_AttachmentList.Add(attachment);
            RefreshList();
        }

        /// <summary> a Word attachment double-clicked opens to be read, an Excel one to be read and changed </summary>
        private void listBox_Attachments_DoubleClick(object sender, EventArgs e)
        {
            int index = listBox_Attachments.SelectedIndex;
            if (index < 0)
                return;
            if (Get(m_AttachmentList[index], "AttachmentWord") is byte[] word)
                new WordViewerForm(word).ShowDialog(this);
            else if (Get(m_AttachmentList[index], "AttachmentExcell") is byte[] excell)
            {
                var form = new ExcellCreatorForm(excell, (int)Get(m_AttachmentList[index], "AttachmentIndex"));
                if (form.ShowDialog(this) == DialogResult.OK)
                    Set(m_AttachmentList[index], "AttachmentExcell", form.myExcellfile);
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
