using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the warehouse and chart-of-accounts lists: open on rows, new/edit/delete through their forms </summary>
    [Collection("screens")]
    public class StoreTests
    {
        readonly Screens db;
        public StoreTests(Screens db) { this.db = db; }

        [Fact]
        public void WarehousesAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            db.Sql("insert into Anbar (AnbarName, AnbarAddress, Description) values (N'انبار اصلی', N'', N'')");
            var list = Open(new AnbarList(false));
            Assert.Contains("انبار اصلی", Column(list, "AnbarName"));
            db.SavedRound<AnbarForm>(list, "AnbarName", "textEdit_AnbarName", "انبار اصلی", "انبار دوم", "انبار سوم");
        }
    }
}
