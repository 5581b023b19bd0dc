using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the tablets of the Android menu: the manager's and the visitors' </summary>
    [Collection("screens")]
    public class TabletTests
    {
        readonly Screens db;
        public TabletTests(Screens db) { this.db = db; }

        [Fact]
        public void TabletsAreKeptThroughTheirLists()
        {
            db.Sql("insert into DashboardRemoteDevices (AndroidDeviceId, TabadolKey, IsActive) values (N'M-1', N'K', 1)");
            var managers = Open(new DashboardRemoteDevicesList(false));
            Assert.Contains("M-1", Column(managers, "AndroidDeviceId"));
            NewEditDelete<DashboardRemoteDevicesForm>(managers, "AndroidDeviceId", "textEdit_AndroidDeviceId", "M-2", "K3", editColumn: "TabadolKey", editField: "textEdit_TabadolKey");

            db.Sql("insert into AndroidDevices (AndroidDeviceId, TabadolKey) values (N'V-1', N'K')");
            // a visitor's tablet names its visitor: a party marked as one
            db.Sql("update Customer set Vaseteh = 1 where CustomerId = " + db.Customer("VS-1"));
            var visitors = Open(new AndroidDeviceList(false));
            Assert.Contains("V-1", Column(visitors, "AndroidDeviceId"));
            NewEditDelete<AndroidDeviceForm>(visitors, "AndroidDeviceId", "textEdit_AndroidDeviceId", "V-2", "K3",
                form => Get<DevExpress.XtraEditors.TextEdit>(form, "textEdit_TabadolKey").EditValue = "K2", editColumn: "TabadolKey", editField: "textEdit_TabadolKey");
        }

        [Fact]
        public void VisitorRoutesAreKeptThroughTheirList()
        {
            db.Sql("insert into AndroidMasir (MasirName, MasirCode, IsActive) values (N'مسیر شمال', N'1', 1)");
            var list = Open(new AndroidMasirList(false));
            Assert.Contains("مسیر شمال", Column(list, "MasirName"));
            db.SavedRound<AndroidMasirForm>(list, "MasirName", "textEdit_MasirName", "مسیر شمال", "مسیر جنوب", "مسیر غرب");
        }
    }
}
