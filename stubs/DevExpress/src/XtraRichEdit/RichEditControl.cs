// Stand-in for the DevExpress WinForms suite: the word-processor and spreadsheet controls. A document
// editor engine is not rebuilt here: each control keeps the document as it was loaded and writes the
// same bytes back (an empty document when nothing was loaded); the word processor shows a .docx's text.
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined,
        PlainText,
        Rtf,
        Html,
        OpenXml,
        OpenDocument
    }

    /// <summary>The document's text in its plainest form, to be read: a line for each paragraph of a .docx.</summary>
    public class RichEditControl : DevExpress.XtraSpreadsheet.DocumentHolderControl<DocumentFormat>
    {
        readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = System.Drawing.Color.White };

        public RichEditControl() { Controls.Add(page); }

        protected override void Loaded(byte[] document)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            try
            {
                using (var zip = new ZipArchive(new MemoryStream(document)))
                using (var xml = zip.GetEntry("word/document.xml").Open())
                    page.Text = string.Join("\r\n", XDocument.Load(xml).Descendants(w + "p").Select(p => string.Concat(p.Descendants().Select(e => e.Name == w + "t" ? e.Value : e.Name == w + "tab" ? "\t" : e.Name == w + "br" ? "\r\n" : ""))));
            }
            catch (InvalidDataException) { page.Text = ""; } // not a .docx (an old .doc): nothing to show
        }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : DocumentHolderControl<DevExpress.Spreadsheet.DocumentFormat>
    {
    }

    /// <summary>The document's bytes, loaded from and saved to a stream.</summary>
    public class DocumentHolderControl<TFormat> : System.Windows.Forms.Control
    {
        byte[] document = new byte[0];

        public void LoadDocument(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            document = copy.ToArray();
            Loaded(document);
        }

        protected virtual void Loaded(byte[] document) { }

        public void SaveDocument(Stream stream, TFormat format)
        {
            stream.Write(document, 0, document.Length);
        }
    }
}
