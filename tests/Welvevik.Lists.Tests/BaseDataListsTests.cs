using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Lists.Tests
{
    /// <summary> the lists CustomersForm opens for its lookups: new/edit/delete through their forms </summary>
    [Collection("screens")]
    public class BaseDataListsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public BaseDataListsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void AgentGroupsAreKeptThroughTheirList()
        {
            db.Sql("insert into VasetehGroup (VasetehGroupName, VasetehGroupCode) values (N'بازاریاب', '1')");
            var list = Open(new VasetehGroupList(false));
            Assert.Contains("بازاریاب", Column(list, "VasetehGroupName"));
            db.SavedRound<VasetehGroupForm>(list, "VasetehGroupName", "textEdit_VasetehGroupName", "بازاریاب", "ویزیتور", "نماینده");
        }

        [Fact]
        public void CustomerGroupsAreKeptThroughTheirList()
        {
            db.Sql("insert into CustomerGroup (CustomerGroupName, CustomerGroupCode) values (N'عمده', '1')");
            var list = Open(new CustomerGroupList(false));
            Assert.Contains("عمده", Column(list, "CustomerGroupName"));
            db.SavedRound<CustomerGroupForm>(list, "CustomerGroupName", "textEdit_CustomerGroupName", "عمده", "خرده", "همکار");
        }
    }
}
