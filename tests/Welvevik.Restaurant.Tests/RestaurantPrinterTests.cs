using System;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the restaurant's printers through their lists: kitchens, remote printers and public printers </summary>
    [Collection("screens")]
    public class RestaurantPrinterTests
    {
        readonly Screens db;
        public RestaurantPrinterTests(Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        /// <summary>
        /// menu jobs 35 and 38: a kitchen and a remote printer are saved through their lists, printing on the
        /// machine's default printer, whose name and paper their forms read as they open
        /// </summary>
        [Fact]
        public void KitchenAndRemotePrinterAreSavedOnTheDefaultPrinter()
        {
            var printer = new PrinterSettings();
            var kitchens = Open(new KitchenList(false));
            Press<KitchenForm>(kitchens, "barButtonItem_New", form =>
            {
                Get<TextEdit>(form, "textEdit_KitchenName").EditValue = "آشپزخانه گرم";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                if (form.Visible) form.Close();
            });
            Assert.Contains("آشپزخانه گرم", Column(kitchens, "KitchenName"));
            kitchens.Close();
            var remotes = Open(new RemotePrinterList(false));
            Press<RemotePrinterForm>(remotes, "barButtonItem_New", form =>
            {
                Get<TextEdit>(form, "textEdit_RemotePrinterName").EditValue = "صندوق دوم";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                if (form.Visible) form.Close();
            });
            Assert.Contains("صندوق دوم", Column(remotes, "RemotePrinterName"));
            remotes.Close();
            Assert.Equal(printer.PrinterName, Scalar("select PrinterName from Kitchen where KitchenName = N'آشپزخانه گرم'"));
            Assert.Equal(printer.DefaultPageSettings.PaperSize.PaperName, Scalar("select PaperName from RemotePrinter where RemotePrinterName = N'صندوق دوم'"));
        }

        /// <summary> a kitchen stepped to with «بعدی» in the form opened on another is the one its confirm saves </summary>
        [Fact]
        public void KitchenSteppedToIsTheOneSaved()
        {
            db.Sql("delete from Kitchen where KitchenName like N'K93-%'; insert into Kitchen (KitchenName, FewPrint) values (N'K93-1', 1), (N'K93-2', 1)");
            var kitchens = Open(new KitchenList(false));
            Focus(kitchens, "KitchenName", "K93-1");
            string shown = null;
            Press<KitchenForm>(kitchens, "barButtonItem_Edit", form =>
            {
                Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_Next").PerformClick();
                shown = Get<TextEdit>(form, "textEdit_KitchenName").Text;
                Get<TextEdit>(form, "textEdit_KitchenName").EditValue = "K93-9";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            kitchens.Close();
            var names = db.Texts("select KitchenName from Kitchen where KitchenName like N'K93-%' order by KitchenName");
            db.Sql("delete from Kitchen where KitchenName like N'K93-%'");
            Assert.Equal("K93-2", shown);
            Assert.Equal(new[] { "K93-1", "K93-9" }, names);
        }

        /// <summary>
        /// menu job 37: two public printers are saved through their list (one without a name refused); Edit gives one
        /// the orders of a kitchen, picked through PublicRestPrinterKitchenForm
        /// </summary>
        [Fact]
        public void PublicPrintersAreSavedThroughTheirList()
        {
            int kebab = Convert.ToInt32(Scalar("insert into Kitchen (KitchenName, FewPrint) values (N'کبابی', 1) select scope_identity()"));
            var list = Open(new PublicRestPrinterList(false));
            db.Messages.Clear();
            foreach (var name in new[] { "صندوق", "", "بار" })
                Press<PublicRestPrinterForm>(list, "barButtonItem_New", form =>
                {
                    Get<TextEdit>(form, "textEdit_PublicRestPrinterName").EditValue = name;
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    if (form.Visible) form.Close();
                });
            Assert.Contains("لطفا نام چاپگر عمومی را وارد کنید", db.Messages);
            Assert.Equal(2, Column(list, "PublicRestPrinterName").Count);

            Focus(list, "PublicRestPrinterName", "بار");
            Press<PublicRestPrinterForm>(list, "barButtonItem_Edit", form =>
            {
                Dialog<PublicRestPrinterKitchenForm>(() => Get<SimpleButton>(form, "simpleButton_AddKitchen").PerformClick(),
                    kitchen =>
                    {
                        Get<LookUpEdit>(kitchen, "lookUpEdit_Kitchen").EditValue = kebab;
                        Get<SimpleButton>(kitchen, "simpleButton_Taeed").PerformClick();
                    });
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(kebab, Convert.ToInt32(Scalar("select i.KitchenId from PublicRestPrinterItem i join PublicRestPrinter p on p.PublicRestPrinterId = i.PublicRestPrinterId where p.PublicRestPrinterName = N'بار'")));
            list.Close();
        }

        /// <summary>
        /// the back-slip layouts (the restaurant print settings' «design»): a column hidden in their list is still
        /// hidden at the next opening, the list's layout kept apart from the window's place
        /// </summary>
        [Fact]
        public void BackSlipLayoutsKeepAHiddenColumn()
        {
            foreach (string saved in System.IO.Directory.GetFiles(SplashForm.mySaveLayoutPath, "DesignPrintForBack_stiUserReportForm*")) System.IO.File.Delete(saved);
            bool? shown = null;
            using (var settings = new Rest_SettingForm())
            {
                settings.Show();
                // the back slip's button sits in the buffet group, open while printing is split by food place
                Get<CheckEdit>(settings, "checkEdit_Tafkik").Checked = true;
                Get<CheckEdit>(settings, "checkEdit_PrintAllOrderInBack").Checked = true;
                foreach (Action<GridView> step in new Action<GridView>[] { view => view.Columns["UserName"].Visible = false, view => shown = view.Columns["UserName"].Visible })
                    Dialog<Welvevik.WinUI.Forms.StiUserReport.DesignPrintForBack_stiUserReportForm>(() => Get<SimpleButton>(settings, "simpleButton_DesignPrintForBack").PerformClick(), form =>
                    {
                        var view = Get<GridView>(form, "gridView1");
                        for (var until = DateTime.Now.AddSeconds(10); view.Columns["UserName"] == null && DateTime.Now < until;) Pump(100);
                        step(view);
                        form.Close();
                    });
                settings.Close();
            }
            Assert.False(shown);
        }
    }
}
