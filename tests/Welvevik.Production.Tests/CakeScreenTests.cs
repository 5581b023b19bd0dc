using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Production.Tests
{
    /// <summary> the cake order's kinds, kept through their lists and forms </summary>
    [Collection("screens")]
    public class CakeScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public CakeScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void CakeTypesAreMadeRenamedAndDeletedThroughTheirList()
        {
            // an empty name and (answered Cancel) a repeated one save nothing
            db.Sql("insert into CakeType (CakeTypeName, PriceAddedValue) values (N'شکلاتی', 0)");
            db.SavedRound<CakeTypeForm>(Open(new CakeTypeList(false)), "CakeTypeName", "textEdit_CakeTypeName", "شکلاتی", "میوه ای", "خامه ای");
        }
    }
}
