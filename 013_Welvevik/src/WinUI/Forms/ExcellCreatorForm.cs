/*
 * Shows a spreadsheet editor window, either empty or loaded from a byte array, and on confirmation
 * saves the workbook as OpenXml bytes into myExcellfile. The window's position and size are read
 * from a per-user XML layout file on load and written back on close.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    // the editor's formats (the global DocumentFormat namespace of the Excel package would hide them)
    using DocumentFormat = DevExpress.Spreadsheet.DocumentFormat;
    public partial class ExcellCreatorForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// The path includes the current user's id, so each user keeps a separate saved window
        /// layout.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ExcellCreatorFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        public ExcellCreatorForm()
        {
            InitializeComponent();
            Text = "ایجاد فایل Excell ";
        }

        public ExcellCreatorForm(byte[] Attachmentword, int index)
        {
            InitializeComponent();
            Text = "نمایش فایل Excell ";

            var stream = new MemoryStream();
            stream.Write(Attachmentword, 0, Attachmentword.Length);
            // Write leaves the position at the end of the data, so the stream is rewound before
            // the control reads it.
            stream.Position = 0;
            spreadsheetControl1.LoadDocument(stream);

        }


        private void ExcellCreatorForm_Load(object sender, EventArgs e)
        {
            var left = 0;
            var top = 0;
            var height = 0;
            var width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);


            // A non-positive height or width means there is no usable saved layout, so the
            // designer size is kept. Negative offsets are clamped, so a saved left of -8 becomes
            // 0.
            if (height > 0 && width > 0)
            {
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void ExcellCreatorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Errors while writing the layout are shown in a message box rather than thrown
                // from the close handler.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            var stream = new MemoryStream();
            spreadsheetControl1.SaveDocument(stream, DocumentFormat.OpenXml);
            // ToArray copies every written byte regardless of Position, so no rewind is needed
            // here.
            myExcellfile = stream.ToArray();
        }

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
