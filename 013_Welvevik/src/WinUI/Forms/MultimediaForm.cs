/*
 * Drives a dialog that adds or edits one multimedia record held in Multimedia_Data. The
 * parameterless constructor starts new mode with a fresh record, while the other takes an existing
 * record, copies its fields into the controls and locks the file picker. The file button loads the
 * chosen file's bytes and name into the record. The confirm handler checks the file name, queries
 * for duplicates and copies the remaining fields into the record. On failure it sets _Error, which
 * the closing handler uses to keep the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class MultimediaForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Data access object used both to list categories and to run the duplicate-name queries.
        /// </summary>
        MultimediaDA m_MultimediaDA;
        /// <summary>
        /// The record the dialog works on; in edit mode it is the instance passed to the
        /// constructor, and the handlers write into it.
        /// </summary>
        public MultimediaDATA Multimedia_Data;
        /// <summary>
        /// Set by the confirm handler when a check fails; read and then reset by the closing
        /// handler.
        /// </summary>
        bool _Error;
        /// <summary>
        /// Chooses which duplicate query the confirm handler runs: in edit mode the record's own id
        /// is excluded.
        /// </summary>
        bool _NewMode;

        #region Constructor

        public MultimediaForm()
        {
            InitializeComponent();
            this.m_MultimediaDA = new MultimediaDA();
            this.Multimedia_Data = new MultimediaDATA();
            this._NewMode = true;

            this.Text = "معرفی موزیک";

            // Fills the category drop-down with the names returned by the data layer, in the order
            // they are returned.
            List<string> CategoryNames2 = m_MultimediaDA.FindCategoryDTOByDapper("");
            for (int i = 0; i < CategoryNames2.Count; i++)
            {
                this.comboBoxEdit_CategoryName.Properties.Items.Add(CategoryNames2[i]);
            }

           this.comboBoxEdit_CategoryName.Select();
        }

        public MultimediaForm(MultimediaDATA myMultimedia)
        {
            InitializeComponent();
            this.m_MultimediaDA = new MultimediaDA();
            this.Multimedia_Data = myMultimedia;
            this._NewMode = false;

            this.Text = "اصلاح موزیک";

            List<string> CategoryNames2 = m_MultimediaDA.FindCategoryDTOByDapper("");
            for (int i = 0; i < CategoryNames2.Count; i++)
            {
                this.comboBoxEdit_CategoryName.Properties.Items.Add(CategoryNames2[i]);
            }

            // Sets Text rather than picking a list item, so the stored category is still shown if
            // it is not among the loaded names.
            this.comboBoxEdit_CategoryName.Text = Multimedia_Data.CategoryName;
            this.textEdit_FileName.EditValue = Multimedia_Data.FileName;
            this.checkEdit_Favorite.Checked = Multimedia_Data.Favorite;
            // In edit mode the file cannot be replaced, so the stored file name and attachment
            // stay unchanged.
            this.simpleButton_FileName.Enabled = false;
            this.textEdit_Description.EditValue = Multimedia_Data.Description;

            this.comboBoxEdit_CategoryName.Select();
        }

        #endregion

        #region Event

        private void MultimediaForm_Load(object sender, EventArgs e)
        {
            // Uses a greater-than-zero test, so a match at index 0 is ignored: a value starting
            // with "TopMost" leaves the form not topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        private void simpleButton_FileName_Click(object sender, EventArgs e)
        {
            string MyFileName = string.Empty;
            string FileFolder = string.Empty;
            string FileFormat = string.Empty;
            DevExpress.XtraEditors.XtraOpenFileDialog OpenFileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog();
            OpenFileDialog.Filter = "All Format (*.avi,*.mp3)|*.avi;*.mp3";
            OpenFileDialog.InitialDirectory = @"c:\";
            // A cancelled dialog leaves the text box and record unchanged.
            if (OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileFolder = OpenFileDialog.FileName;
                MyFileName = OpenFileDialog.SafeFileName;
                FileFormat = System.IO.Path.GetExtension(FileFolder);
                byte[] Pic1;
                // Reads the whole file into one byte array, which becomes the record's attachment.
                using (System.IO.FileStream FileStream = new System.IO.FileStream(FileFolder, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.BinaryReader BRead = new System.IO.BinaryReader(FileStream))
                {
                    Pic1 = BRead.ReadBytes((int)FileStream.Length);
                }
                // SafeFileName has no folder part, so only the bare name is shown and stored.
                textEdit_FileName.EditValue = MyFileName;
                this.Multimedia_Data.FileName = MyFileName;
                this.Multimedia_Data.Attachment = Pic1;
            }
        }

        #endregion

        #region Button Event

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Cleared first so a failure from an earlier click does not block this close.
            this._Error = false;

            //------------------------------
            // بررسی نام
            if (Convert.ToString(this.textEdit_FileName.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_FileName, "لطفا نام فایل را وارد کنید");
                this._Error = true;
                return;
            }
            if (this._NewMode == true)
            {
                // Single quotes are doubled before the name goes into the SQL literal, so O'Neil
                // becomes O''Neil. Because of the short-circuit, the prompt appears only when a
                // match exists, and answering Yes still lets the duplicate through.
                if ((this.m_MultimediaDA.FindDTOByDapper(" where (FileName='" + Convert.ToString(this.textEdit_FileName.EditValue).Trim().Replace("'", "''") + "')").Count > 0) &&
                     (DevExpress.XtraEditors.XtraMessageBox.Show("نام فایل تکراری است . آیا ثبت شود ؟",
                                                                " ",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question,
                                                                MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No))
                {
                    this._Error = true;
                    return;
                }
            }
            else
            {
                // Excludes the record's own id so that keeping the same name is not reported as a
                // duplicate of itself.
                if ((this.m_MultimediaDA.FindDTOByDapper(" where (MultimediaId <> " + this.Multimedia_Data.MultimediaId + ") AND (FileName='" + Convert.ToString(this.textEdit_FileName.EditValue).Trim().Replace("'", "''") + "')").Count > 0) &&
                     (DevExpress.XtraEditors.XtraMessageBox.Show("نام فایل تکراری است . آیا ثبت شود ؟",
                                                                " ",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question,
                                                                MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No))
                {
                    this._Error = true;
                    return;
                }
            }

            //------------------------------


            this.Multimedia_Data.CategoryName = this.comboBoxEdit_CategoryName.Text;
            // Convert.ToString turns a null EditValue into an empty string rather than null.
            this.Multimedia_Data.Description = Convert.ToString(this.textEdit_Description.EditValue);
            this.Multimedia_Data.Favorite = this.checkEdit_Favorite.Checked;
        }

        #endregion

        #region Close Function

        /// <summary>
        /// While _Error is true the close is cancelled, so a failed check or a "No" on the
        /// duplicate prompt keeps the dialog open with its input intact. The flag is cleared once
        /// used, so a later Cancel or close box still closes the dialog.
        /// </summary>
        private void MultimediaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this._Error;
            this._Error = false;

        }

        #endregion
    }
}
