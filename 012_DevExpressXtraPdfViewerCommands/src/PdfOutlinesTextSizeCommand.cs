/*
 * Base for checkable commands that set the outline viewer's node text size to the value a subclass
 * supplies through OutlineNodeTextSize. The command reads as checked only when the viewer's
 * current text size equals that value, and its context-menu check items share one group so the
 * sizes act as a single choice.
 */
namespace DevExpress.XtraPdfViewer.Commands {
    using DevExpress.XtraBars;
    using DevExpress.XtraPdfViewer.Localization;

    public abstract class PdfOutlinesTextSizeCommand : PdfCheckableCommand {
        public override XtraPdfViewerStringId MenuCaptionStringId => XtraPdfViewerStringId.CommandOutlinesTextSizeCaption;

        protected override bool IsChecked {
            get {
                PdfViewer pdfViewer = Control;
                return pdfViewer != null && pdfViewer.OutlineViewerSettings != null && pdfViewer.OutlineViewerSettings.TextSize == OutlineNodeTextSize;
            }
        }

        /// <summary>
        /// Defaults to Medium; subclasses override it to choose the size that both IsChecked and
        /// ExecuteInternal use.
        /// </summary>
        protected virtual PdfOutlineNodeTextSize OutlineNodeTextSize => PdfOutlineNodeTextSize.Medium;

        protected PdfOutlinesTextSizeCommand(PdfViewer control) : base(control) { }

        public override BarItem CreateContextMenuBarItem(BarManager barManager) {
            BarItem result = base.CreateContextMenuBarItem(barManager);
            BarCheckItem item = result as BarCheckItem;
            // Group index 1 puts the text size check items in one group; items of any other type
            // are returned unchanged.
            if (item != null) item.GroupIndex = 1;
            return result;
        }

        protected override void ExecuteInternal() {
            PdfViewer pdfViewer = Control;
            if (pdfViewer != null) pdfViewer.OutlineViewerSettings.TextSize = OutlineNodeTextSize;
        }
    }
}
