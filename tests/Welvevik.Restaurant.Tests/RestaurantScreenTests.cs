using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the restaurant's screens, opened as the menu opens them </summary>
    [Collection("screens")]
    public class RestaurantScreenTests
    {
        readonly Screens db;
        public RestaurantScreenTests(Screens db) { this.db = db; }

        /// <summary> menu job 31: the line comments of restaurant invoices; an empty or (answered Cancel) repeated comment is not saved </summary>
        [Fact]
        public void InvoiceLineCommentsAreKeptThroughTheirList()
        {
            db.Sql("insert into RestInvoiceComment (RestInvoiceCommentId, RestInvoiceComment, PriceAddedValue) values (1, N'بدون نمک', 0)");
            var list = Open(new RestInvoiceCommentList(false));
            Assert.Contains("بدون نمک", Column(list, "RestInvoiceComment"));
            db.SavedRound<RestInvoiceCommentForm>(list, "RestInvoiceComment", "textEdit_RestInvoiceComment", "بدون نمک", "تند", "کم تند");
        }
    }
}
