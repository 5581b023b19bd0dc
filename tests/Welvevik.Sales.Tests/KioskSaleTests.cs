using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.Kiosk.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the kiosks' quick sale, which is paid only by card </summary>
    [Collection("screens")]
    public class KioskSaleTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public KioskSaleTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        /// <summary> of the quick sales a kiosk saved for 90,000 (its two items: a tea, two coffees) </summary>
        int Sold(string sql) => db.Number(sql + " from SpeedInvoice s join SpeedInvoiceItem i on i.SpeedInvoiceId = s.SpeedInvoiceId where s.InvoiceType = 'S' and s.Fcart = 90000");

        /// <summary>
        /// a kiosk's menu of two products (a tea, a coffee) in a group and warehouse of their own, for this PC, and its
        /// settings: its bank account's card terminal on the network (at <paramref name="port"/>), the invoices' default customer
        /// </summary>
        void Kiosk(int port)
        {
            string pc = Dns.GetHostName().Trim().ToLower();
            int customer = db.Customer("K-C");
            // the menu is made once, the settings for each kiosk
            db.Sql(@"if not exists (select * from Product where ProductCode = 'K-1')
begin
insert into Anbar (AnbarName) values (N'کیوسک')
insert into UOM (UOMName) values (N'لیوان')
insert into ProductMainGroup (ProductMainGroupName) values (N'کافه')
insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) select N'نوشیدنی گرم', max(ProductMainGroupId) from ProductMainGroup
insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive, Description) select N'چای', 'K-1', max(UOMId), max(AnbarId), max(ProductSubGroupId), 20000, 1, '' from UOM, Anbar, ProductSubGroup
insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive, Description) select N'قهوه', 'K-2', max(UOMId), max(AnbarId), max(ProductSubGroupId), 35000, 1, '' from UOM, Anbar, ProductSubGroup
insert into Product_Anbar (AnbarId, ProductId, Exist) select AnbarId, ProductId, 10 from Product where ProductCode in ('K-1', 'K-2')
insert into PPC_ProductMenuCategory (CategoryName, CategoryOrder, IsActive) values (N'نوشیدنی', 1, 1)
insert into Rest_ProductMenu (PPC_ProductMenuCategoryId, Shenaseh, IsActive, TabName, TabOrder) select max(PPC_ProductMenuCategoryId), 7, 1, N'گرم', 1 from PPC_ProductMenuCategory
insert into Rest_ProductMenuItem (Rest_ProductMenuId, ButtonNo, Product_AnbarID, ProductMinName, ProductCode, IsActive) select (select max(Rest_ProductMenuId) from Rest_ProductMenu), p.ProductId, pa.Product_AnbarId, p.ProductName, p.ProductCode, 1 from Product_Anbar pa join Product p on p.ProductId = pa.ProductId where p.ProductCode in ('K-1', 'K-2')
end
insert into PcCategory (PPC_ProductMenuCategoryId, PcName) select max(PPC_ProductMenuCategoryId), N'" + pc + @"' from PPC_ProductMenuCategory
insert into PCShenaseh (Shenaseh, PcName) values (7, N'" + pc + @"')
insert into Banks (BankName) values (N'پارسیان')
insert into BankAccounts (BankId, AccountNumber, IsActive) select max(BankId), 'K-110', 1 from Banks
insert into BankAccount_Pos (AccountId, PcName, ConnectionType, LanIP, LanPort, IsOnline, PosName) select max(AccountId), N'" + pc + "', 1, '127.0.0.1', '" + port + @"', 1, N'parsian' from BankAccounts
insert into MyPcDefault (PcName, Name, IntegerValue) select N'" + pc + @"', 'KioskConnectedPosId', max(AccountId) from BankAccounts
delete from Setup1 where Name in ('IsDefaultCustIdForFac', 'DefaultCustIdForFac')
insert into Setup1 (Name, BooleanValue, IntegerValue) values ('IsDefaultCustIdForFac', 1, null), ('DefaultCustIdForFac', null, " + customer + ")");
        }

        /// <summary> the kiosk's sale and settings go again (the other tests count the quick sales, the refusals above are made without the settings) </summary>
        void Clean() => db.Sql("delete from SpeedInvoiceItem where SpeedInvoiceId in (select SpeedInvoiceId from SpeedInvoice where Fcart = 90000)\ndelete from SpeedInvoice where Fcart = 90000\n" +
            "delete from MyPcDefault where Name = 'KioskConnectedPosId'\ndelete from Setup1 where Name in ('IsDefaultCustIdForFac', 'DefaultCustIdForFac')\ndelete from PcCategory\ndelete from PCShenaseh where Shenaseh = 7");

        /// <summary>
        /// the exit password set in the kiosk settings lets both kiosks close, another keeps them open; on a
        /// company from the first-start rows the page opens whole, with its defaults
        /// </summary>
        [Fact]
        public void TheExitPasswordOfTheKioskSettingsClosesTheKiosks()
        {
            Kiosk(1);
            var settings = new Form();
            var page = new Welvevik.WinUI.Forms.UsControl.KioskSetting_UserControl();
            settings.Controls.Add(page);
            settings.Show();
            Application.DoEvents();
            Assert.Equal(500m, Get<SpinEdit>(page, "spinEdit_KioskInvoiceHeight").Value);
            Assert.Equal(1m, Get<SpinEdit>(page, "spinEdit_KioskPOSTimeoutTimerByMinute").Value);
            Get<CheckEdit>(page, "checkEdit_KioskExitPasswordRequset").Checked = true;
            Get<TextEdit>(page, "textEdit_KioskExitPassword").Text = "4242";
            settings.Close();
            try
            {
                foreach (var kiosk in new Form[] { new InvoiceSKioskForm(), new KioskS_Form() })
                {
                    kiosk.Show();
                    Application.DoEvents();
                    foreach (var typed in new[] { "424", "4242" })
                    {
                        db.Messages.Clear();
                        db.Answer = DialogResult.Yes;
                        Dialog<KioskExitPasswordForm>(kiosk.Close, f =>
                        {
                            // a close asked again (Mono's exit after an error in the close) is refused
                            db.Answer = DialogResult.No;
                            Get<TextEdit>(f, "textEdit_KioskExitPassword").EditValue = typed;
                            Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                        });
                        Assert.Equal(typed == "4242", kiosk.IsDisposed);
                        Assert.Equal(typed == "424", db.Messages.Contains("کلمه عبور صحیح نمی باشد"));
                    }
                }
            }
            finally
            {
                db.Answer = DialogResult.OK;
                new Welvevik.MODEL.DA.SoftwareSettingDA().UpdateBool("KioskExitPasswordRequset", false);
                Clean();
            }
        }

        [Fact]
        public void TheKiosksRefuseToSellWithoutTheirSettings()
        {
            const string noAccount = "هیچ حساب بانکی متصل به کارت خوان";
            // KioskS_Form checks the invoices' default customer first; its close asks before it goes
            var kiosks = new (Func<Form> open, string refusal)[]
            {
                (() => new InvoiceSKioskForm(), noAccount),
                (() => new KioskS_WithTileControlForm(), noAccount),
                (() => new KioskS_Form(), "مشتری پیش فرض فاکتور در تنظیمات نرم افزار مشخص نشده است"),
            };
            foreach (var kiosk in kiosks)
            {
                db.Messages.Clear();
                var form = kiosk.open();
                // a kiosk closes itself in its Load, inside Show
                try { form.Show(); Application.DoEvents(); } catch (ObjectDisposedException) { }
                Assert.Contains(db.Messages, m => m.Contains(kiosk.refusal));
                if (!form.IsDisposed) form.Dispose();
            }
        }

        /// <summary>
        /// the kiosk's sale, opened from the main window's kitchen tools, is paid by the card terminal of its
        /// bank account (one on the network, played here: it reads the request and approves with "resp" 0) and saved
        /// as a quick sale of its two items; with an empty cart nothing goes to the terminal
        /// </summary>
        [Fact]
        public void AKioskSaleOfTwoItemsIsSavedAsAQuickSale()
        {
            string requests = "";
            var terminal = new TcpListener(IPAddress.Loopback, 0);
            terminal.Start();
            terminal.BeginAcceptTcpClient(r =>
            {
                using (var client = terminal.EndAcceptTcpClient(r))
                {
                    var buffer = new byte[512];
                    requests += Encoding.ASCII.GetString(buffer, 0, client.GetStream().Read(buffer, 0, buffer.Length));
                    var reply = Encoding.ASCII.GetBytes("0010{\"resp\":0}");
                    client.GetStream().Write(reply, 0, reply.Length);
                }
            }, null);
            Kiosk(((IPEndPoint)terminal.LocalEndpoint).Port);
            var home = new HomePageForm();
            try
            {
                var before = Application.OpenForms.Cast<Form>().ToList();
                Get<BarButtonItem>(home, "barButtonItem_InvoiceSKiosk").PerformClick();
                var kiosk = Assert.IsType<InvoiceSKioskForm>(Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f)));
                var pay = Get<SimpleButton>(kiosk, "simpleButton_Taeed");
                pay.PerformClick();
                // the product tiles of the menu: tea once, coffee twice
                var tiles = Get<Control>(kiosk, "xtraTabPage_ProductItem").Controls.Cast<Control>().Select(tile => Get<LabelControl>(tile, "labelControl_ProductNameAndSalePrice")).ToList();
                var tap = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (int i in new[] { 0, 1, 1 }) tap.Invoke(tiles[i], new object[] { EventArgs.Empty });
                Assert.Equal("", requests);
                pay.PerformClick();
                var until = DateTime.Now.AddSeconds(20);
                while (Sold("select count(*)") == 0 && DateTime.Now < until) Application.DoEvents();
                Assert.Contains("\"amount\":90000", requests);
                Assert.Equal(3, Sold("select sum(i.Few)"));
                Assert.Equal(2, Sold("select count(*)"));
                db.Answer = DialogResult.Yes;
                kiosk.Close();
            }
            finally
            {
                db.Answer = DialogResult.OK;
                home.Dispose();
                terminal.Stop();
                Clean();
            }
        }

        /// <summary>
        /// the tile kiosk's sale, opened from the main window's kitchen tools and paid by card, is saved once the terminal
        /// approves as the kiosks save theirs, a quick sale of its two items; the terminal stand-ins never approve, so the
        /// approval is given where the terminal's answer comes in (its payment panel), before the stand-in's refusal arrives
        /// </summary>
        [Fact]
        public void AnApprovedTileKioskSaleIsSavedAsAQuickSale()
        {
            Kiosk(1);
            var home = new HomePageForm();
            var done = new Timer { Interval = 300 };
            try
            {
                var before = Application.OpenForms.Cast<Form>().ToList();
                Get<BarButtonItem>(home, "barButtonItem_KioskS_WithTileControl").PerformClick();
                var kiosk = Assert.IsType<KioskS_WithTileControlForm>(Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f)));
                // tea once, coffee twice, half a second apart (taps closer than that count once); a tap redraws the tiles
                foreach (int i in new[] { 0, 1, 1 })
                {
                    Pump(600);
                    Get<Control>(kiosk, "tileControlFoods").Controls.OfType<Button>().ElementAt(i).PerformClick();
                }
                var panel = Get<object>(kiosk, "paymentPanel");
                var end = panel.GetType().GetMethod("End", Hidden);
                // the success message closed as the customer closes it
                done.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal && f.Visible) { f.Close(); break; } };
                done.Start();
                Get<SimpleButton>(kiosk, "simpleButton_Taeed").PerformClick();
                end.Invoke(panel, new object[] { PaymentResultStatus.Approved });
                Assert.Equal(3, Sold("select sum(i.Few)"));
                Assert.Equal(2, Sold("select count(*)"));
                Assert.Equal(0, Get<System.ComponentModel.IBindingList>(kiosk, "Cart").Count);
                kiosk.Close();
            }
            finally
            {
                done.Dispose();
                home.Dispose();
                Clean();
            }
        }

        /// <summary>
        /// a kiosk tile tapped twice counts what the basket already holds, so a tea with one left in stock is sold
        /// once (the second tap refused), and a coffee with a fixed discount but no discount percent gets no discount on its
        /// second tap either, as on its first
        /// </summary>
        [Fact]
        public void AKioskTileTappedTwiceKeepsItsStockAndDiscount()
        {
            Kiosk(1);
            db.Sql("update Product_Anbar set Exist = 1 where ProductId = (select ProductId from Product where ProductCode = 'K-1')\n" +
                "update Product set ForceDiscountByValue = 1, DiscountValue = 1000, PercentDiscount = 0 where ProductCode = 'K-2'");
            var kiosk = new InvoiceSKioskForm();
            try
            {
                kiosk.Show();
                Application.DoEvents();
                db.Messages.Clear();
                var tiles = Get<Control>(kiosk, "xtraTabPage_ProductItem").Controls.Cast<Control>().Select(tile => Get<LabelControl>(tile, "labelControl_ProductNameAndSalePrice")).ToList();
                var tap = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (int i in new[] { 0, 0, 1, 1 }) tap.Invoke(tiles[i], new object[] { EventArgs.Empty });
                var rows = ((System.Collections.Generic.IEnumerable<Welvevik.MODEL.DapperDATA.InvoiceSKioskItemGrid_DapperDATA>)Get<DevExpress.XtraGrid.GridControl>(kiosk, "gridControl1").DataSource).ToList();
                Assert.Equal(1m, rows.Single(r => r.ProductCode == "K-1").Few);
                Assert.Contains(db.Messages, m => m.Contains("مقدار کالا در انبار با احتساب فروش فوری منفی می باشد"));
                var coffee = rows.Single(r => r.ProductCode == "K-2");
                Assert.Equal(2m, coffee.Few);
                Assert.Equal(0m, coffee.DiscountValue);
            }
            finally
            {
                db.Sql("update Product_Anbar set Exist = 10 where ProductId in (select ProductId from Product where ProductCode in ('K-1', 'K-2'))\n" +
                    "update Product set ForceDiscountByValue = 0, DiscountValue = 0, PercentDiscount = 0 where ProductCode = 'K-2'");
                db.Answer = DialogResult.Yes;
                kiosk.Close();
                db.Answer = DialogResult.OK;
                Clean();
            }
        }
    }
}
