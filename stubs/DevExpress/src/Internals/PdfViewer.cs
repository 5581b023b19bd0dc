// Stands in for the DevExpress suite's internals: the PDF viewer's command base, outline settings and
// string ids, as 012_DevExpressXtraPdfViewerCommands uses them.
using DevExpress.XtraBars;
using DevExpress.XtraPdfViewer.Localization;

namespace DevExpress.XtraPdfViewer
{
    public enum PdfOutlineNodeTextSize
    {
        Small,
        Medium,
        Large
    }

    public class PdfOutlineViewerSettings
    {
        public PdfOutlineNodeTextSize TextSize { get; set; } = PdfOutlineNodeTextSize.Medium;
        public bool WrapLongLines { get; set; }
    }

    public enum PdfViewerCommandId
    {
        None,
        OutlinesWrapLongLines
    }
}

namespace DevExpress.XtraPdfViewer.Localization
{
    public enum XtraPdfViewerStringId
    {
        CommandOutlinesTextSizeCaption,
        CommandOutlinesWrapLongLinesCaption
    }
}

namespace DevExpress.XtraPdfViewer.Commands
{
    /// <summary>A viewer command whose menu item shows a check mark; Execute runs it against its viewer.</summary>
    public abstract class PdfCheckableCommand
    {
        protected PdfCheckableCommand(PdfViewer control) { Control = control; }

        public PdfViewer Control { get; }
        public virtual PdfViewerCommandId Id => PdfViewerCommandId.None;
        public abstract XtraPdfViewerStringId MenuCaptionStringId { get; }
        protected abstract bool IsChecked { get; }
        protected abstract void ExecuteInternal();

        public void Execute()
        {
            ExecuteInternal();
        }

        public virtual BarItem CreateContextMenuBarItem(BarManager barManager)
        {
            var item = new BarCheckItem { Manager = barManager, Caption = MenuCaptionStringId.ToString(), Checked = IsChecked, Tag = Id };
            item.ItemClick += (s, e) => Execute();
            return item;
        }
    }
}
