// Stand-in for the DevExpress WinForms suite: the word-processor and spreadsheet controls. A document
// editor engine is not rebuilt here: each control keeps the document as it was loaded and writes the
// same bytes back (an empty document when nothing was loaded).
using System.IO;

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

    public class RichEditControl : DevExpress.XtraSpreadsheet.DocumentHolderControl<DocumentFormat>
    {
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
        }

        public void SaveDocument(Stream stream, TFormat format)
        {
            stream.Write(document, 0, document.Length);
        }
    }
}
