using DevExpress.XtraBars;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Commands;
using Xunit;

namespace Fragments.Tests
{
    public class PdfViewerCommandsTests
    {
        class LargeTextCommand : PdfOutlinesTextSizeCommand
        {
            public LargeTextCommand(PdfViewer viewer) : base(viewer) { }
            protected override PdfOutlineNodeTextSize OutlineNodeTextSize => PdfOutlineNodeTextSize.Large;
        }

        class DefaultTextCommand : PdfOutlinesTextSizeCommand
        {
            public DefaultTextCommand(PdfViewer viewer) : base(viewer) { }
        }

        [Fact]
        public void WrapLongLines_TogglesOnEachRun()
        {
            var viewer = new PdfViewer();
            var command = new PdfOutlinesWrapLongLinesCommand(viewer);
            command.Execute();
            Assert.True(viewer.OutlineViewerSettings.WrapLongLines);
            Assert.True(((BarCheckItem)command.CreateContextMenuBarItem(new BarManager())).Checked);
            command.Execute();
            Assert.False(viewer.OutlineViewerSettings.WrapLongLines);
        }

        [Fact]
        public void TextSize_SetsItsSizeAndChecksOnlyThatItemInGroupOne()
        {
            var viewer = new PdfViewer();
            var large = new LargeTextCommand(viewer);
            var item = (BarCheckItem)large.CreateContextMenuBarItem(new BarManager());
            Assert.Equal(1, item.GroupIndex);
            Assert.False(item.Checked);
            large.Execute();
            Assert.Equal(PdfOutlineNodeTextSize.Large, viewer.OutlineViewerSettings.TextSize);
            Assert.True(((BarCheckItem)large.CreateContextMenuBarItem(null)).Checked);
            Assert.False(((BarCheckItem)new DefaultTextCommand(viewer).CreateContextMenuBarItem(null)).Checked);

            viewer.OutlineViewerSettings = null;
            Assert.False(((BarCheckItem)large.CreateContextMenuBarItem(null)).Checked);
        }
    }
}
