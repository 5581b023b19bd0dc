using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the restaurant's serving places and the Radin scales: lists whose forms save themselves </summary>
    [Collection("screens")]
    public class RestaurantTests
    {
        readonly Screens db;
        public RestaurantTests(Screens db) { this.db = db; }

        [Fact]
        public void ServingPlacesAreKeptThroughTheirList()
        {
            db.Sql("insert into RestInvoiceLocation (LocationName, FewButton) values (N'سالن یک', 0)");
            var list = Open(new RestInvoiceLocationList(false));
            Assert.Contains("سالن یک", Column(list, "LocationName"));
            db.SavedRound<RestInvoiceLocationForm>(list, "LocationName", "textEdit_LocationName", "سالن یک", "سالن دو", "حیاط");
        }

        [Fact]
        public void RadinScalesAreKeptThroughTheirList()
        {
            db.Sql("insert into RadinScale (RadinScaleIp, RadinScalePort, Workstation_number) values (N'127.0.0.1', 5001, 1)");
            var list = Open(new RadinScaleList(false));
            Assert.Contains("127.0.0.1", Column(list, "RadinScaleIp"));
            db.SavedRound<RadinScaleForm>(list, "RadinScaleIp", "textEdit_RadinScaleIp", "127.0.0.1", "127.0.0.2", "127.0.0.3", form =>
            {
                Get<TextEdit>(form, "textEdit_RadinScalePort").EditValue = "5001";
                Get<TextEdit>(form, "textEdit_Workstation_number").EditValue = "2";
            });
        }

        [Fact]
        public void DigiScalesAreKeptThroughTheirList()
        {
            // a new scale takes number 20 unless changed: taken by the scale there is, so only the one numbered 21 saves
            db.Sql("insert into MizanNetScale (ScaleID, ModelID, Used, ScaleIP) values (20, 10, 1, N'127.0.0.1')");
            var list = Open(new ScaleList(false));
            Assert.Contains("127.0.0.1", Column(list, "ScaleIP"));
            db.SavedRound<ScaleForm>(list, "ScaleIP", "textEdit_ScaleIP", "127.0.0.9", "127.0.0.2", "127.0.0.3", form =>
            {
                if (Get<TextEdit>(form, "textEdit_ScaleIP").Text == "127.0.0.2") Get<DevExpress.XtraEditors.SpinEdit>(form, "spinEdit_ScaleId").Value = 21;
            });
        }

        /// <summary> a Radin scale stepped to with «بعدی» in the form opened on another is the one its OK saves </summary>
        [Fact]
        public void RadinScaleSteppedToIsTheOneSaved()
        {
            db.Sql("delete from RadinScale where RadinScaleIp like '127.0.1.%'; insert into RadinScale (RadinScaleIp, RadinScalePort, Workstation_number) values (N'127.0.1.1', 5001, 1), (N'127.0.1.2', 5002, 2)");
            var list = Open(new RadinScaleList(false));
            Focus(list, "RadinScaleIp", "127.0.1.1");
            string shown = null;
            Press<RadinScaleForm>(list, "barButtonItem_Edit", form =>
            {
                Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_Next").PerformClick();
                shown = Get<TextEdit>(form, "textEdit_RadinScaleIp").Text;
                Get<TextEdit>(form, "textEdit_RadinScaleIp").EditValue = "127.0.1.9";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            list.Close();
            var ips = db.Texts("select RadinScaleIp from RadinScale where RadinScaleIp like '127.0.1.%' order by RadinScaleIp");
            db.Sql("delete from RadinScale where RadinScaleIp like '127.0.1.%'");
            Assert.Equal("127.0.1.2", shown);
            Assert.Equal(new[] { "127.0.1.1", "127.0.1.9" }, ips);
        }

        /// <summary> a new Radin scale whose port of ten digits passes int's range is refused, the form kept </summary>
        [Fact]
        public void RadinScalePortPastIntRangeIsRefused()
        {
            var list = Open(new RadinScaleList(false));
            bool open = false;
            Press<RadinScaleForm>(list, "barButtonItem_New", form =>
            {
                Get<TextEdit>(form, "textEdit_RadinScaleIp").EditValue = "127.0.2.1";
                Get<TextEdit>(form, "textEdit_RadinScalePort").EditValue = "9999999999";
                Get<TextEdit>(form, "textEdit_Workstation_number").EditValue = "1";
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
                open = form.Visible;
            }, form => form.Close());
            list.Close();
            Assert.True(open);
            Assert.Empty(db.Texts("select RadinScaleIp from RadinScale where RadinScaleIp = '127.0.2.1'"));
        }
    }
}
