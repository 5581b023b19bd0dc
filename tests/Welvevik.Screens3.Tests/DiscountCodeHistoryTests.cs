using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens3.Tests
{
    /// <summary> the history of one discount code, as the discount code window of the quick sale opens it </summary>
    [Collection("screens")]
    public class DiscountCodeHistoryTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public DiscountCodeHistoryTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        // two codes each used on one bill of one line: the history of the first lists its bill and line only, nested and as a list
        [Fact]
        public void OneCodesHistoryListsOnlyItsBills()
        {
            db.Sql("insert into DiscountCodeCusomer (FullName, UsedMobileNumber) values (N'داش مشتری یک', N'09120000001'), (N'داش مشتری دو', N'09120000002')\n" +
                   "insert into DiscountCodeItem (DiscountCode, IsActive) values (N'dash-1', 1), (N'dash-2', 1)");
            foreach (string n in new[] { "1", "2" })
                db.Sql("insert into DiscountCodeFinal (DiscountCodeItemId, DiscountCodeCusomerId, TotalPriceBeforeDiscount, TotalPriceAfterDiscount, UsedDate, UsedTime) " +
                       "select (select DiscountCodeItemId from DiscountCodeItem where DiscountCode = N'dash-" + n + "'), (select DiscountCodeCusomerId from DiscountCodeCusomer where UsedMobileNumber = N'0912000000" + n + "'), 1000, 900, getdate(), N'10:00:00'\n" +
                       "insert into DiscountCodeFinalItem (DiscountCodeFinalId, ProductCode, ProductName, Few, Price, TotalPrice) select max(DiscountCodeFinalId), N'dash" + n + "', N'داش کالا " + n + "', 1, 1000, 1000 from DiscountCodeFinal");
            var code = new DiscountCodeItemDapperDATA { DiscountCodeItemId = db.Number("select DiscountCodeItemId from DiscountCodeItem where DiscountCode = N'dash-1'"), DiscountCode = "dash-1" };

            var form = Open(new DiscountCodeHistoryForm(code, db.ConStr));
            try
            {
                Assert.Equal(new[] { "داش مشتری یک" }, Rows(form, "FullName"));

                Get<CheckEdit>(form, "checkEdit_ShowListi").Checked = true;
                Get<SimpleButton>(form, "simpleButton_RefreshList").PerformClick();
                var view = Get<GridView>(form, "gridView1");
                for (var until = DateTime.Now.AddSeconds(20); view.Columns["ProductName"] == null && DateTime.Now < until;) Application.DoEvents();
                Assert.Equal(new[] { "داش کالا 1" }, Rows(form, "ProductName"));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
