using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Reports.Tests
{
    /// <summary> the accounting and report screens the main window's items open, over records of their own </summary>
    [Collection("screens")]
    public class MainWindowDoorsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public MainWindowDoorsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        /// <summary> a party whose account 103/moien/tafzili holds one voucher line (bed or bes) against the payables (401), its heading under the moien's </summary>
        int Party(string code, string name, string moien, string tafzili, decimal bed, decimal bes)
        {
            int id = db.Customer(code);
            db.Sql("update Customer set FullName = N'" + name + "', FirstName = N'" + name.Split(' ')[0] + "', LastName = N'" + name.Split(' ')[1] + "', Col_Code_Bed = '103', Moien_Code_Bed = '" + moien + "', Tafzili_Code_Bed = '" + tafzili + "' where CustomerId = " + id +
                "\nif not exists (select * from Sarfasl where SarfaslCode = '103" + moien + "') insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, Description) values (N'مشتریان', '103" + moien + "', '103', '" + moien + "', '', '')" +
                "\ninsert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, Description) values (N'" + name + "', '103" + moien + tafzili + "', '103', '" + moien + "', '" + tafzili + "', '" + id + "')");
            var sanad = new SanadDATA { SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "سند " + code, StatusId = 1, UserId = 1, SanadTime = "09:00:00" };
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "103", Moien_Code = moien, Tafzili_Code = tafzili, Bed = bed, Bes = bes, CommentLine = "سند " + code, TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "401", Moien_Code = "", Tafzili_Code = "", Bed = bes, Bes = bed, CommentLine = "سند " + code, TypeLine = "" });
            Assert.True(new SanadDA().Insert(sanad) > 0, string.Join("\n", db.Messages));
            return id;
        }

        static int a, b;

        /// <summary>
        /// two parties (A owes 30, B is owed 12); a broker's sale today to A of 5 teas and 3 coffees and A's return of a tea; the tea
        /// sold under its purchase price, the coffee under its minimum stock; an instalment contract each (A: two of 500, one paid, for 900;
        /// B: one of 700 for 600, with their interest vouchers); A and his son in room 201, B in room 202 (not settled)
        /// </summary>
        void Records()
        {
            if (a > 0) return;
            a = Party("MD-1", "بهرام نیک", "0092", "0001", 30, 0);
            b = Party("MD-2", "سارا امینی", "0092", "0002", 0, 12);
            int broker = db.Customer("MD-V");
            string today = DateTime.Today.ToString("yyyy/MM/dd");
            Func<string, int> id = sql => db.Number(sql + " select scope_identity()");
            db.Sql("update Customer set FullName = N'رضا واسطه', Vaseteh = 1 where CustomerId = " + broker);
            int uom = id("insert into UOM (UOMName) values (N'بسته')"), anbar = id("insert into Anbar (AnbarName) values (N'انبار مرکزی')");
            int sub = id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'دمنوش', " + id("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'نوشیدنی', '72')") + ")");
            Func<string, string, int, int, int> product = (code, name, sale, purchase) =>
                id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, PurchasePrice, ProductSubGroupId, IsActive) values (N'" + name + "', '" + code + "', " + uom + ", " + anbar + ", " + sale + ", " + purchase + ", " + sub + ", 1)");
            int tea = product("MD-P1", "چای سبز", 1000, 1200), coffee = product("MD-P2", "قهوه ترک", 2000, 1500);
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist, MinValue) values (" + anbar + ", " + tea + ", 10, 0), (" + anbar + ", " + coffee + ", 2, 5)");
            Func<char, int> invoice = type => id("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId, TimeUser) values ('" + type + "', 91, '" + today + "', " + a + ", 1, 1, '10:00:00')");
            Action<int, int, int, int> item = (invoiceId, productId, few, price) => db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, UOMId, BaseUOMId, ProductCode, Few, FewInUOM, Price, SubTotalPrice, TotalPrice, VasetehId) values (" +
                invoiceId + ", " + anbar + ", " + productId + ", " + uom + ", " + uom + ", 'MD', " + few + ", 1, " + price + ", " + few * price + ", " + few * price + ", " + broker + ")");
            int sale = invoice('F');
            item(sale, tea, 5, 1000);
            item(sale, coffee, 3, 2000);
            item(invoice('Y'), tea, 1, 1000);

            Func<int, decimal, int> contract = (party, price) => id("insert into Ghest (CustomerId, SanadId, IsOut, GhestDate, Price, Descriptoin, UserId, Nerkh) values (" + party + ", " +
                id("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, StatusId, UserId, SanadType, SanadTime) values (0, 0, '" + today + "', N'سود حاصل از اقساط', 1, 1, 0, '12:00:00')") + ", 0, '" + today + "', " + price + ", N'اقساط', 1, 0)");
            int ca = contract(a, 900), cb = contract(b, 600);
            db.Sql("insert into GhestItem (GhestId, Price, Vosool, LandevanSanadId, TakhirSanadId, PriceJarimeh, GhestDate, GhestNO) values (" + ca + ", 500, 1, 0, 0, 0, '" + today + "', 1), (" + ca + ", 500, 0, 0, 0, 0, '" + today + "', 2), (" + cb + ", 700, 0, 0, 0, 0, '" + today + "', 1)");

            int country = id("insert into Country (CountryName) values (N'ایران')"), type_ = id("insert into RoomPazireshType (RoomPazireshTypeName) values (N'حضوری')");
            db.Sql("insert into Room (RoomNumber, RoomPriceInOneDay, FewTakht, RoomStatus) values (N'201', 500, 2, 1), (N'202', 400, 1, 1)");
            // the columns the reception saves (Room_CustomerDA.Insert): A shows his birth certificate and id card and pays 1000 in cash, B his passport
            Func<int, string, string, int> guest = (party, room, papers) => id("insert into Room_Customer (CustomerId, RowIndex, PazireshDate, PazireshNumber, Sex, CountryId, RoomNumber, FewHamrah, FewEghamat, RoomPriceInOneDay, CheckInDate, CheckOutDate, UserId, RoomPazireshTypeId, FNaghd, FCart, FNesieh, Discount, GozarNameh, Shenasnameh, Govahinameh, CarteMelli, Sayer) values (" +
                party + ", 0, '" + today + "', " + room + ", 0, " + country + ", N'" + room + "', 0, 2, 500, '" + today + "', '" + today + "', 1, " + type_ + ", " + papers + ", 0)");
            int stay = guest(a, "201", "1000, 0, 0, 0, 0, 1, 0, 1");
            guest(b, "202", "0, 0, 0, 0, 1, 0, 0, 0");
            db.Sql("insert into Room_Customer_Hamrah (Room_CustomerId, RowIndex, NesbatId, CustomerName, Sex, CountryId) values (" + stay + ", 1, " + id("insert into Nesbat (NesbatName) values (N'فرزند')") + ", N'کیان نیک', 0, " + country + ")");
        }

        /// <summary> the rows (as text) of every grid and report window the click opens; the windows, dialogs too, are read and closed </summary>
        static List<string> Opened(Action click)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var rows = new List<string>();
            Action<Form> read = f =>
            {
                var until = DateTime.Now.AddSeconds(20);
                while (!Tables(f).Any(t => t.Rows.Count > 0) && DateTime.Now < until) Application.DoEvents();
                rows.AddRange(Tables(f).SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => string.Join(",", r.ItemArray)));
                f.Close();
            };
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList()) read(f); };
            timer.Start();
            try { click(); Pump(500); }
            finally { timer.Dispose(); }
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList()) read(f);
            return rows;
        }

        /// <summary> the tables a window shows: its grids' and, in a report's preview, its tabs' </summary>
        static IEnumerable<DataTable> Tables(Control c) => c.Controls.Cast<Control>().SelectMany(x =>
            (x is GridControl g ? new[] { g.DataSource as DataTable } : x is DataGridView v && !(x.Parent is GridControl) ? new[] { v.DataSource as DataTable } : new DataTable[0])
            .Where(t => t != null).Concat(Tables(x)));

        /// <summary> each report screen opens from its item and shows our records: the balances, customers, broker's sums, instalments, goods and guests </summary>
        [Fact]
        public void ReportScreensOpenFromTheMainWindowWithTheirRows()
        {
            Records();
            var home = new HomePageForm();
            Func<string, string, List<string>> show = (item, button) =>
            {
                var form = Door(home, item);
                var rows = Opened(Get<SimpleButton>(form, button).PerformClick);
                form.Close();
                return rows;
            };
            var debtors = show("barButtonItem_Bedehkaran_PreviewReport", "simpleButton_ShowListi");
            Assert.True(debtors.Any(r => r.StartsWith(a + ",MD-1,10300920001,بهرام نیک,30.000000,0.000000,30.000000,بدهکار")), string.Join("\n", debtors.Concat(db.Messages)));
            Assert.Contains(debtors, r => r.StartsWith(b + ",MD-2,10300920002,سارا امینی,0.000000,12.000000,12.000000,بستانکار"));

            Assert.Contains(show("barButtonItem_NoRakedCustomer_PreviewReport", "simpleButton_ShowListi"), r => r.StartsWith(a + ",MD-1,"));
            var idle = show("barButtonItem_RakedCustomer_PreviewReport", "simpleButton_ShowListi");
            Assert.Contains(idle, r => r.StartsWith(b + ",MD-2,"));
            Assert.DoesNotContain(idle, r => r.StartsWith(a + ","));

            var broker = Door(home, "barButtonItem_VasetehForosh_PreviewReport");
            Get<LookUpEdit>(broker, "lookUpEdit_Vaseteh").EditValue = db.Number("select CustomerId from Customer where CustomerCode = 'MD-V'");
            var counts = Opened(Get<SimpleButton>(broker, "simpleButton_ShowListi").PerformClick);
            Get<ComboBoxEdit>(broker, "comboBoxEdit_ReportType").SelectedIndex = 1;
            Get<CheckEdit>(broker, "checkEdit_GroupByCustomer").Checked = true;
            var rials = Opened(Get<SimpleButton>(broker, "simpleButton_ShowListi").PerformClick);
            broker.Close();
            Assert.Equal(new[] { "MD,قهوه ترک,بسته,3.000000,0.000000", "MD,چای سبز,بسته,5.000000,1.000000" }, counts);
            Assert.Equal(new[] { "MD-1,بهرام نیک,MD,قهوه ترک,بسته,6000.000000,0.000000,6000.000000", "MD-1,بهرام نیک,MD,چای سبز,بسته,5000.000000,1000.000000,4000.000000" }, rials);

            Assert.Contains(show("barButtonItem_SanadListi_PreviewReport", "simpleButton_Taeed"), r => r.Contains(",10300920001,بهرام نیک,سند MD-1,30.000000,0.000000,"));
            var items = show("barButtonItem_GhestSotooni_PreviewReport", "simpleButton_Taeed");
            Assert.Equal(2, items.Count(r => r.Contains(",بهرام نیک,") && r.Contains(",500.000000,")));
            Assert.Contains(items, r => r.Contains(",سارا امینی,") && r.Contains(",700.000000,") && r.Contains(",تسویه نشده,"));
            // each contract: its instalments, paid, unpaid, price and interest
            var contracts = show("barButtonItem_GhestTitr_PreviewReport", "simpleButton_Taeed");
            Assert.Contains(contracts, r => r.Contains(",بهرام نیک,1000.000000,500.000000,500.000000,") && r.Contains(",900.000000,100.000000,2,"));
            Assert.Contains(contracts, r => r.Contains(",سارا امینی,700.000000,0.000000,700.000000,") && r.Contains(",600.000000,100.000000,1,"));

            var goods = Door(home, "barButtonItem_ProductWithConditions_PreviewReport");
            var underPurchase = Opened(Get<SimpleButton>(goods, "simpleButton_ShowListi").PerformClick);
            Get<RadioGroup>(goods, "radioGroup_Condition").SelectedIndex = 1;
            var underMinimum = Opened(Get<SimpleButton>(goods, "simpleButton_ShowListi").PerformClick);
            goods.Close();
            Assert.Contains(underPurchase, r => r.Contains(",MD-P1,,چای سبز,1000.000000,1200.000000,"));
            Assert.DoesNotContain(underPurchase, r => r.Contains(",MD-P2,"));
            Assert.Contains(underMinimum, r => r.Contains(",MD-P2,,قهوه ترک,2000.000000,1500.000000,2.000000,"));
            Assert.DoesNotContain(underMinimum, r => r.Contains(",MD-P1,"));

            var guests = show("barButtonItem_PazireshListForAmaken_PreviewReport", "simpleButton_ShowListi");
            Assert.Equal(new[] { "بهرام نیک", "کیان نیک", "سارا امینی" }, guests.Select(r => r.Split(',')[2]).ToArray());
            // the full list: each guest's papers and what the stay came to
            var full = show("barButtonItem_PazireshListForAmaken_PreviewReport_Kolli", "simpleButton_ShowListi");
            Assert.Contains(full, r => r.Contains(",بهرام نیک,") && r.Contains(",شناسنامه - کارت ملی,1000"));
            Assert.Contains(full, r => r.Contains(",سارا امینی,") && r.Contains(",گذرنامه,0"));
            Assert.Contains(full, r => r.Contains(",کیان نیک,"));
            home.Dispose();
        }

        /// <summary> the instalments report filtered on the received type (IsOut 0) shows the received instalments </summary>
        [Fact]
        public void InstalmentsFilteredOnTheReceivedTypeShowTheReceivedInstalments()
        {
            Records();
            var home = new HomePageForm();
            var form = Door(home, "barButtonItem_GhestSotooni_PreviewReport");
            var row = ((DataTable)Get<GridControl>(form, "gridControl_Where").DataSource).Rows.Add();
            row["gridColumn_ItemShart"] = "dbo.Ghest.IsOut";
            row["gridColumn_NoeShart"] = "=";
            Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView_Where").FocusedRowHandle = 0;
            Dialog<GetComboBoxValueForm>(() => form.GetType().GetMethod("repositoryItemButtonEdit_MeghdareShart_ButtonClick", Hidden).Invoke(form, new object[] { new ButtonEdit(), null }), d =>
            {
                var type = Get<ComboBoxEdit>(d, "comboBoxEdit_MyValue");
                type.SelectedIndex = type.Properties.Items.IndexOf("قسط دریافتی");
                Get<SimpleButton>(d, "simpleButton_Taeed").PerformClick();
            });
            row["gridColumn_MeghdareShart"] = "قسط دریافتی"; // what the cell's editor posts
            var items = Opened(Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick);
            form.Close();
            home.Dispose();
            Assert.Equal(2, items.Count(r => r.Contains(",بهرام نیک,") && r.Contains(",500.000000,")));
        }

        /// <summary> the contracts report filtered on the document number from 10 up shows the contract of document 10, not that of document 9 </summary>
        [Fact]
        public void ContractsFilteredOnTheDocumentNumberFromTenUpLeaveOutDocumentNine()
        {
            Func<string, int> id = sql => db.Number(sql + " select scope_identity()");
            string today = DateTime.Today.ToString("yyyy/MM/dd");
            foreach (int number in new[] { 9, 10 })
            {
                int party = db.Customer("MD-S" + number);
                db.Sql("update Customer set FirstName = N'سند', LastName = N'ش" + number + "' where CustomerId = " + party);
                int contract = id("insert into Ghest (CustomerId, SanadId, IsOut, GhestDate, Price, Descriptoin, UserId, Nerkh) values (" + party + ", " +
                    id("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, StatusId, UserId, SanadType, SanadTime) values (" + number + ", 0, '" + today + "', N'سود حاصل از اقساط', 1, 1, 0, '12:00:00')") + ", 0, '" + today + "', 400, N'اقساط', 1, 0)");
                db.Sql("insert into GhestItem (GhestId, Price, Vosool, LandevanSanadId, TakhirSanadId, PriceJarimeh, GhestDate, GhestNO) values (" + contract + ", 500, 0, 0, 0, 0, '" + today + "', 1)");
            }
            var home = new HomePageForm();
            var form = Door(home, "barButtonItem_GhestTitr_PreviewReport");
            var row = ((DataTable)Get<GridControl>(form, "gridControl_Where").DataSource).Rows.Add();
            row["gridColumn_ItemShart"] = "df2.SanadNumber";
            row["gridColumn_NoeShart"] = ">=";
            row["gridColumn_MeghdareShart"] = "10"; // what the number dialog's 10 posts
            var contracts = Opened(Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick);
            form.Close();
            home.Dispose();
            Assert.Contains(contracts, r => r.Contains(",سند ش10,"));
            Assert.DoesNotContain(contracts, r => r.Contains(",سند ش9,"));
        }

        /// <summary> releasing a party's heading (two parties of its own) moves its voucher lines, invoices and instalments to the other party </summary>
        [Fact]
        public void ReleasingAPartysHeadingMovesItsRecordsToTheOtherParty()
        {
            int from = Party("MD-3", "نادر شمس", "0093", "0001", 45, 0), to = Party("MD-4", "مینا شمس", "0093", "0002", 0, 0);
            int invoice = db.Number("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId) values ('F', 93, '" + DateTime.Today.ToString("yyyy/MM/dd") + "', " + from + ", 1, 1) select scope_identity()");
            Func<string, int> heading = code => db.Number("select SarfaslId from Sarfasl where SarfaslCode = '" + code + "'");
            List<int> offered = null;
            db.Answer = DialogResult.Yes;
            var home = new HomePageForm();
            try
            {
                Get<BarButtonItem>(home, "barButtonItem_AzadsaziSarfaslForm").Enabled = true;
                Dialog<AzadsaziSarfaslForm>(() => Get<BarButtonItem>(home, "barButtonItem_AzadsaziSarfaslForm").PerformClick(), form =>
                {
                    var first = Get<LookUpEdit>(form, "lookUpEdit_Sarfasl1");
                    offered = ((List<MODEL.DapperDTO.SarfaslSimpleDTO>)first.Properties.DataSource).Select(s => s.SarfaslId).ToList();
                    first.EditValue = heading("10300930001");
                    Get<LookUpEdit>(form, "lookUpEdit_Sarfasl2").EditValue = heading("10300930002");
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    form.Close();
                });
            }
            finally { db.Answer = DialogResult.OK; home.Dispose(); }
            Assert.Contains(heading("10300930001"), offered);
            Assert.True(db.Messages.Contains("پایان عملیات"), string.Join("\n", db.Messages));
            Assert.Equal(0, db.Number("select count(*) from SanadDetail where Col_Code = '103' and Moien_Code = '0093' and Tafzili_Code = '0001'"));
            Assert.Equal(45, db.Number("select sum(Bed) from SanadDetail where Col_Code = '103' and Moien_Code = '0093' and Tafzili_Code = '0002'"));
            Assert.Equal(to, db.Number("select CustomerId from Invoice where InvoiceId = " + invoice));
        }
    }
}
