// Stand-in for the DevExpress WinForms suite: the PDF viewer control, as far as the PDF viewer commands (012) use it.
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Control
    {
        public PdfOutlineViewerSettings OutlineViewerSettings { get; set; } = new PdfOutlineViewerSettings();
    }
}
