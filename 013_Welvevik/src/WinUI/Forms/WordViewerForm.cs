/*
 * Shows a Word document, passed in as bytes, in a rich-edit control, and remembers the window's
 * position and size per user in an XML layout file. The constructor loads the document, Load
 * restores the saved bounds, and FormClosed writes the current bounds back to the same file.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;

namespace Welvevik.WinUI.Forms
{
    public partial class WordViewerForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Built from the layout folder and the current user's id, so each user id gets its own
        /// layout file.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\WordViewerFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

     
        public WordViewerForm(byte[] Attachmentword)
        {
            this.InitializeComponent();
            this.Text = "نمایش فایل word ";
            MemoryStream stream = new MemoryStream();
            stream.Write(Attachmentword, 0, Attachmentword.Length);
            // Rewinds after Write, which leaves the position at the end, so LoadDocument reads
            // from the first byte.
            stream.Position = 0;
            richEditControl1.LoadDocument(stream);
        }



        private void WordViewerForm_Load(object sender, EventArgs e)
        {
            int left = 0, top = 0, height = 0, width = 0;
            this.ReadFromXML(this.mListLayout, out left, out top, out height, out width);
            // A zero height or width is taken as no saved layout. Saved negative left or top
            // values are clamped to 0.
            if (height > 0 && width > 0)
            {
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }


        private void WordViewerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
            }
            catch (Exception ex)
            {
                // A failed layout save is reported in a message box instead of being rethrown, so
                // closing still completes.
                XtraMessageBox.Show(this, ex.Message);
            }
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
