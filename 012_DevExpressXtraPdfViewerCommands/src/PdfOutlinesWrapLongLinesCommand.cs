/*
 * Toggles whether the viewer's outline nodes wrap long lines, as a checkable command whose checked
 * state mirrors the current WrapLongLines setting.
 */
namespace DevExpress.XtraPdfViewer.Commands {
    using DevExpress.XtraPdfViewer.Localization;

    public class PdfOutlinesWrapLongLinesCommand : PdfCheckableCommand {
        public override PdfViewerCommandId Id => PdfViewerCommandId.OutlinesWrapLongLines;
        public override XtraPdfViewerStringId MenuCaptionStringId => XtraPdfViewerStringId.CommandOutlinesWrapLongLinesCaption;
        protected override bool IsChecked {
            get {
                PdfViewer pdfViewer = Control;
                // Unchecked when no viewer is attached.
                return pdfViewer != null && pdfViewer.OutlineViewerSettings.WrapLongLines;
            }
        }

        public PdfOutlinesWrapLongLinesCommand(PdfViewer control) : base(control) { }

        protected override void ExecuteInternal() {
            PdfViewer pdfViewer = Control;
            if (pdfViewer != null) {
                PdfOutlineViewerSettings settings = pdfViewer.OutlineViewerSettings;
                // Flips the current value, so each run reverses the previous one; with no viewer
                // attached nothing changes.
                settings.WrapLongLines = !settings.WrapLongLines;
            }
        }
    }
}
