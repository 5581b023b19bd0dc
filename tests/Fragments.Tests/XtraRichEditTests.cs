using DevExpress.XtraRichEdit;
using Xunit;

namespace Fragments.Tests
{
    public class XtraRichEditTests
    {
        [Fact]
        public void Descriptions_ReadsEachTextFromTheEmbeddedResource()
        {
            Assert.Equal("Read only (rich edit control)", Descriptions.RichEditControlReadOnly);
            Assert.Equal("Show functions (filter editor control)", Descriptions.FilterEditorControlShowFunctions);
            Assert.Equal("Visibility (scrollbar options)", Descriptions.ScrollbarOptionsVisibility);
        }
    }
}
