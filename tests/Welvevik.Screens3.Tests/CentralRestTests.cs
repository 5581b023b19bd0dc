using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens3.Tests
{
    /// <summary>
    /// an install that is not the main server (a sub-server) gets a branch's database from the central
    /// REST server, the stand-in .ci/services starts on 127.0.0.1:18091 over the branch records of the main server welvevik1
    /// </summary>
    [Collection("screens")]
    public class CentralRestTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public CentralRestTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        int Id(string insert) => db.Number(insert + " select scope_identity()");

        [Fact]
        public void ABranchsProductsAreListedThroughTheCentralServer()
        {
            // the branch's database is this test's own, holding product RS1; the main server holds the branch's connection, this install only its serial
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار RS')"), uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه RS', " + Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه RS')") + ")");
            Id("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, PurchasePrice, IsActive) values (N'کالا RS1', 'RS1', "
                + uom + ", " + anbar + ", " + sub + ", 150, 100, 1)") + ", 5)");
            db.Sql("delete from Branches where BranchSerial = 'RS9'; insert into Branches (BranchSerial, BranchName, IsActive) values ('RS9', N'شعبه RS', 1)");
            string markaz = global::Welvevik.Tests.Database.Server + "Initial Catalog=welvevik1;";
            global::Welvevik.Tests.Database.Run(markaz, "delete from Branches where BranchSerial = 'RS9'; insert into Branches (BranchSerial, BranchName, IsActive, BranchIp, WelvevikDbName, DbUserId, DbPassword) values ('RS9', N'شعبه RS', 1, '127.0.0.1', '" + Name + "', 'sa', 'sa')");
            var settings = new SoftwareSettingDA();
            foreach (var setting in new[] { ("VelmeRiaFullRestAPI_Value", "http://127.0.0.1:18091"), ("MarkazSerial", "RS0") })
            {
                settings.GetStringByName(setting.Item1);
                settings.UpdateString(setting.Item1, setting.Item2);
            }
            SplashForm._Kit = " SubServer";
            try
            {
                var list = Door<Form>("BranchProductList");
                Dialog<DevExpress.XtraEditors.Popup.CheckedPopupContainerForm>(() => Get<CheckedComboBoxEdit>(list, "checkedComboBoxEdit_Branches").ShowPopup(), p =>
                {
                    for (int i = 0; i < p.CheckedList.Items.Count; i++) p.CheckedList.SetItemChecked(i, p.CheckedList.Items[i].ToString().StartsWith("RS9"));
                    p.OkButton.PerformClick();
                });
                Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
                var rows = Rows(list, "BranchSerial").Zip(Rows(list, "ProductCode"), (b, p) => b + " " + p).ToList();
                list.Close();
                Assert.Equal(new[] { "RS9 RS1" }, rows);
            }
            finally
            {
                SplashForm._Kit = "";
                global::Welvevik.Tests.Database.Run(markaz, "delete from Branches where BranchSerial = 'RS9'");
            }
        }
    }
}
