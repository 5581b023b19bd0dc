using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Stock.Tests
{
    /// <summary> the product and warehouse screens over the schema's database </summary>
    [Collection("screens")]
    public class StockScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public StockScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void ProductGroupsAreKeptThroughTheirList()
        {
            db.Sql("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'لبنیات', N'7')");
            var list = Open(new ProductMainGroupList(false));
            Assert.Contains("لبنیات", Column(list, "ProductMainGroupName"));
            // the form keeps the code it proposes; a name already used is refused when answered Cancel
            db.SavedRound<ProductMainGroupForm>(list, "ProductMainGroupName", "textEdit_ProductMainGroupName", "لبنیات", "نوشیدنی", "نوشیدنی سرد");
        }
    }
}
