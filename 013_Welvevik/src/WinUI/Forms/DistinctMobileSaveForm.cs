using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks where the distinct mobile numbers are written: a folder, a file name and (when
    /// viewFileType) the file type, 0 text (.txt) or 1 comma separated (.csv).
    /// </summary>
    public partial class DistinctMobileSaveForm : MySimpleBaseFixedForm
    {
        public int _FileType;
        public string _CSVFolderPath = "";
        public string _CSVFileName = "";

        public DistinctMobileSaveForm(bool viewFileType)
        {
            InitializeComponent();
            radioGroup_FileType.SelectedIndex = 0;
            radioGroup_FileType.Enabled = viewFileType;
            buttonEdit_FolderPath.EditValue = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            textEdit_FileName.EditValue = "Mobile";
        }

        private void buttonEdit_FolderPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    buttonEdit_FolderPath.EditValue = dialog.SelectedPath;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            string folder = Convert.ToString(buttonEdit_FolderPath.EditValue).Trim();
            string fileName = Convert.ToString(textEdit_FileName.EditValue).Trim();
            if (folder == "" || !Directory.Exists(folder))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nمسیر ذخیره فایل را مشخص نمایید");
                buttonEdit_FolderPath.Focus();
                return;
            }
            if (fileName == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nنام فایل را وارد نمایید");
                textEdit_FileName.Focus();
                return;
            }
            _CSVFolderPath = folder;
            _CSVFileName = fileName;
            _FileType = radioGroup_FileType.SelectedIndex;
            DialogResult = DialogResult.OK;
        }
    }
}
