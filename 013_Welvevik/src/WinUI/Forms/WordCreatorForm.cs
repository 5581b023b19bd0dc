/*
 * Hosts a rich text editor that either starts empty or shows a document passed in as bytes. When
 * the confirm button is clicked, the edited text is turned back into a byte array. The window's
 * position and size are kept per user in an XML layout file, which is read and applied on load and
 * written back when the form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    // the editor's formats (the global DocumentFormat namespace of the Excel package would hide them)
    using DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat;
    public partial class WordCreatorForm : MySimpleBasedSizableForm
    {
        #region VARESIONS
        
        /// <summary>
        /// Each user gets a separate layout file, since the user id is part of the file name.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\WordCreatorFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        #endregion
        #region INITIALS
        public WordCreatorForm()
        {
            InitializeComponent();

            Text = "ایجاد فایل word ";


        }
        public WordCreatorForm(byte[] Attachmentword, int index)
        {
            InitializeComponent();

            Text = "نمایش فایل word ";

            MemoryStream stream = new MemoryStream();
            stream.Write(Attachmentword, 0, Attachmentword.Length); 
            // Write leaves the position at the end of the stream, so it is rewound to let
            // LoadDocument read from the first byte.
            stream.Position = 0;
            richEditControl1.LoadDocument(stream);

        }
        #endregion
        #region EVENTS INITIAL METHODES
        private void WordCreatorForm_Load(object sender, System.EventArgs e)
        {
            int left = 0; int top = 0; int height = 0; int width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);

            // A zero height or width, as on first use with no saved layout, keeps the designer
            // size; otherwise a saved left of -8 becomes 0.
            if (height > 0 && width > 0)
            {
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }
        private void WordCreatorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Failures while saving the layout are shown in a message box, so closing still
                // completes.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            MemoryStream stream = new MemoryStream();
              richEditControl1.SaveDocument(stream,DocumentFormat.OpenDocument);
            mywordfile = stream.ToArray();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
