using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.Screens.Tests;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;

namespace Database.Tests
{
    /// <summary>
    /// A company made only from 013_Welvevik/Database (the Screens fixture's own database): the column types the
    /// code writes and the rows its jobs read, and the stock ledger views over a consignment.
    /// </summary>
    [Collection("screens")]
    public class FirstStartTests
    {
        readonly Screens db;
        public FirstStartTests(Screens db) { this.db = db; }

        int Id(string insert) => db.Number(insert + " select scope_identity()");

        object Read(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        /// <summary> the year's opening voucher (number 1, a year ago), saved for good; a product of 10 in a warehouse of its own </summary>
        (int anbar, int product, int uom) Product(string code)
        {
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار " + code + "')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'گروه " + code + "', '" + code + "')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId, ProductSubGroupCode) values (N'زیرگروه " + code + "', " + main + ", '" + code + "')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive, Model, SarfaslIdForForosh, SarfaslIdForBarForosh) values (N'کالا " + code + "', '" + code + "', " + uom + ", " + anbar + ", " + sub + ", 1000, 1, '', (select SarfaslId from Sarfasl where SarfaslCode = '9010001'), (select SarfaslId from Sarfasl where SarfaslCode = '9020001'))");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist) values (" + anbar + ", " + product + ", 10, 10)");
            return (anbar, product, uom);
        }

        [Fact]
        public void ANewCompanyTakesWhatItsJobsWriteAndHasTheRowsTheyRead()
        {
            var (anbar, product, uom) = Product("FS-1");
            int customer = db.Customer("FS-1");
            int cash = db.Number("select SarfaslId from Sarfasl where SarfaslCode = '1010001'");
            Func<DateTime, InvoiceData> sale = date =>
            {
                var invoice = new InvoiceData
                {
                    CustomerId = customer, UserId = 1, StatusId = 1, InvoiceType = 'F', InvoiceNumber = date == DateTime.Today ? 1 : 2,
                    InvoiceDate = date, TasviehDate = date, TimeUser = "10:00:00", CaschId = cash, FNaghd = 2000,
                    SubTotalPrice = 2000, TotalPrice = 2000, TotalProduct = 2
                };
                invoice.InvoiceItem.Add(new InvoiceItemData
                {
                    AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "FS-1",
                    Few = 2, FewInUOM = 1, price = 1000, SubTotalPrice = 2000, TotalPrice = 2000
                });
                return invoice;
            };
            // a sale dated before a saved voucher takes that voucher's number with a sub-number ("1/1") onto the invoice
            var invoiceDA = new InvoiceDA();
            Assert.True(invoiceDA.Insert(sale(DateTime.Today)) > 0, string.Join("\n", db.Messages));
            Assert.True(invoiceDA.Insert(sale(DateTime.Today.AddDays(-1))) > 0, string.Join("\n", db.Messages));
            Assert.Equal("1/1", Convert.ToString(Read("select SanadNumber from Invoice where InvoiceNumber = 2")));

            // the profit reports find the sales, and the cash they brought among the current assets; the invoice
            // factors are offered the grouped accounts; the groups list joins each group's nature and side
            var sarfaslDA = new SarfaslDA();
            Assert.Equal(4000m, sarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2) "));
            Assert.Equal(4000m, sarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 1) "));
            var factorAccounts = sarfaslDA.FindFinalSarfaslDTOByDapper(" Where (  dbo.Sarfasl.GroupsId >0 ) AND Moien_code='' AND Tafzili_Code=''").Select(s => s.SarfaslCode).ToList();
            Assert.Contains("6010006", factorAccounts);
            Assert.Contains("8010001", factorAccounts);
            Assert.Equal(12, new GroupsDA().FindDTO("").Count);

            // a country's code is read back as the text it was saved as
            var countryDA = new CountryDA();
            int country = countryDA.Insert(new CountryDATA { CountryName = "ایران", CountryCode = countryDA.RetMaxCountryCode() });
            Assert.Equal("1", countryDA.GetById(country).CountryCode);

            // the rows the forms read: a sale-price type for a party, a discount scheme, instalments a month apart,
            // a backup folder, the birthday message
            Assert.False(string.IsNullOrEmpty(new SellTypeDA().GetById(1).SellTypeName));
            Assert.Equal(1, new DiscountTarhDA().FindAllDiscountTarhByDapper("").Single().DiscountTarhId);
            var settings = new SoftwareSettingDA();
            Assert.Equal(2, settings.GetIdByName("KindPayGhest"));
            Assert.Equal(1, settings.GetIdByName("CountPayGhest"));
            Assert.NotEqual("", settings.GetStringByName("MyDefaultSave"));
            Assert.Contains("[FullName]", new SMSPooyaDA().GetBySMSPooyaKey("BirthdayMessage").SMSBody);

            // a till approval numbers the shop's quick sales from the sales (F), the restaurant's from R and quick-sale
            // returns from the returns (Y): a series' next number follows the invoices numbered from it
            foreach (var (type, series) in new[] { ('S', 'F'), ('D', 'R'), ('W', 'Y') })
            {
                var invoice = sale(DateTime.Today);
                invoice.InvoiceType = type;
                invoice.InvoiceNumber = invoiceDA.MaxInvoiceNumber(series);
                Assert.True(invoiceDA.Insert(invoice) > 0, string.Join("\n", db.Messages));
                Assert.Equal(invoice.InvoiceNumber + 1, invoiceDA.MaxInvoiceNumber(series));
            }

            // a guest's reception of 1,400,000 with 100,000 off is saved with a balanced voucher, the discount
            // on 903-0001; the administrator opens for Edit in the users list with the cash box a new user gets
            db.Sql("insert into Room (RoomNumber, RoomPriceInOneDay, FewTakht, RoomStatus, Description, SarfaslIdForRent) select '202', 1400000, 2, 0, N'', SarfaslId from Sarfasl where SarfaslCode = '9010001'");
            var receptions = Screens.Open(new ReceptionList(false));
            Screens.Press<ReceptionForm>(receptions, "barButtonItem_New", form =>
            {
                Screens.Get<TextEdit>(form, "textEdit_PazireshNumber").EditValue = "8";
                Screens.Get<TextEdit>(form, "textEdit_Discount").EditValue = 100000m;
                Screens.Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            receptions.Close();
            int voucher = db.Number("select PishPardakhtSanadId from Room_Customer where PazireshNumber = '8'");
            Assert.True(voucher > 0, string.Join("\n", db.Messages));
            Assert.Equal(0m, Convert.ToDecimal(Read("select sum(Bed - Bes) from SanadDetail where SanadId = " + voucher)));
            Assert.Equal(100000m, Convert.ToDecimal(Read("select sum(Bed) from SanadDetail where Col_Code = '903' and Moien_Code = '0001' and SanadId = " + voucher)));
            var users = Screens.Open(new UserList(false));
            string cashBox = null;
            Screens.Dialog<UserForm>(() => Screens.Get<BarButtonItem>(users, "barButtonItem_Edit").PerformClick(), f =>
            {
                cashBox = Screens.Get<LookUpEdit>(f, "lookUpEdit_Sandogh").Text;
                f.Close();
            });
            users.Close();
            Assert.Equal("صندوق", cashBox);
            Assert.Empty(db.Messages);
        }

        /// <summary>
        /// the balance sheet (ترازنامه) with a supplier owed 280,000 (a purchase of 480,000 less a payment of 200,000) on
        /// a party account under 103: the credit-balanced parties go on the payables' row (401), which holds no posting here
        /// </summary>
        [Fact]
        public void TheBalanceSheetBalancesWithASupplierOwed()
        {
            Product("FS-5");
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروشنده', '1030095', '103', '0095', '')");
            foreach (var (bed, bes, amount) in new[] { ("801", "103", 480000m), ("103", "101", 200000m) })
            {
                var sanad = new SanadDATA { SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "خرید", StatusId = 1, UserId = 1, SanadTime = "12:00:00" };
                sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = bed, Moien_Code = bed == "103" ? "0095" : "0001", Tafzili_Code = "", Bed = amount, CommentLine = "", TypeLine = "" });
                sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = bes, Moien_Code = bes == "103" ? "0095" : "0001", Tafzili_Code = "", Bes = amount, CommentLine = "", TypeLine = "" });
                Assert.True(new SanadDA().Insert(sanad) > 0, string.Join("\n", db.Messages));
            }
            var form = new Welvevik.WinUI.Forms.PreviewReport.TarazNameh_PreviewReport();
            form.Show();
            var before = Application.OpenForms.Cast<Form>().ToList();
            Screens.Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            Form preview = null;
            for (var until = DateTime.Now.AddSeconds(30); preview == null && DateTime.Now < until; Application.DoEvents())
                preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.GetType().Namespace == "Stimulsoft.Report");
            Assert.NotNull(preview);
            var tables = preview.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<DataGridView>()).Select(g => (DataTable)g.DataSource).ToList();
            Func<string, DataRow[]> side = name => tables.Single(t => t.TableName == name).Rows.Cast<DataRow>().ToArray();
            string shown = string.Join("\n", tables.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => string.Join(",", r.ItemArray)));
            Assert.True(side("جدول بدهی ها").Any(r => Convert.ToString(r["SarfaslCode"]) == "401" && Convert.ToDecimal(r["sum_mandeh"]) == 280000m), shown);
            Assert.True(side("جدول دارایی ها").Sum(r => Convert.ToDecimal(r["sum_mandeh"])) == side("جدول بدهی ها").Sum(r => Convert.ToDecimal(r["sum_mandeh"])), shown);
            preview.Close();
            form.Close();
        }

        /// <summary> a discount on a sale's whole invoice, taken in its payment dialog, is saved as the built-in factor 1 </summary>
        [Fact]
        public void ASaleTakesADiscountOnItsWholeInvoice()
        {
            var (anbar, product, uom) = Product("FS-3");
            var sale = new InvoiceData
            {
                CustomerId = db.Customer("FS-3"), UserId = 1, StatusId = 1, InvoiceType = 'F', InvoiceNumber = 3, InvoiceDate = DateTime.Today,
                TasviehDate = DateTime.Today, TimeUser = "10:00:00", SubTotalPrice = 2000, TotalPrice = 2000, TotalProduct = 2
            };
            sale.theCustomer = new CustomerDA().GetByIdByDapper(sale.CustomerId);
            sale.InvoiceItem.Add(new InvoiceItemData
            {
                AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "FS-3",
                Few = 2, FewInUOM = 1, price = 1000, SubTotalPrice = 2000, TotalPrice = 2000
            });
            var payment = new InvoiceMaliForm(sale, true, false);
            Screens.Dialog<InvoiceMaliForm>(() => payment.ShowDialog(), form =>
            {
                Screens.Get<TextEdit>(form, "textEdit_Discount").EditValue = 500m;
                Screens.Get<TextEdit>(form, "textEdit_Naghd").EditValue = 1500m;
                Screens.Dialog<InvoiceAcceptForm>(() => Screens.Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(),
                    accept => Screens.Get<SimpleButton>(accept, "simpleButton_Taeed").PerformClick());
            });
            Assert.Equal(DialogResult.OK, payment.DialogResult);
            int id = new InvoiceDA().Insert(payment.Invoice_Data);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(1, Convert.ToInt32(Read("select AdjustmentId from InvoiceAdjustment where InvoiceId = " + id)));
            Assert.Equal(1500m, Convert.ToDecimal(Read("select TotalPrice from Invoice where InvoiceId = " + id)));
        }

        /// <summary> the goods turnover (ProductGardesh) counts approved quick sales (S) as sales, their returns (W) as sale returns </summary>
        [Fact]
        public void GoodsTurnoverCountsQuickSalesAndTheirReturns()
        {
            var (anbar, product, uom) = Product("FS-4");
            int customer = db.Customer("FS-4");
            foreach (var (type, few) in new[] { ('S', 2), ('W', 1) })
                db.Sql("insert into Invoice (CustomerId, UserId, StatusId, InvoiceType, InvoiceNumber, InvoiceDate, TimeUser) values (" + customer + ", 1, 1, '" + type + "', 4, getdate(), '10:00:00')\n" +
                       "insert into InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice) select max(InvoiceId), " +
                       anbar + ", " + product + ", 'FS-4', " + uom + ", " + uom + ", 1, " + few + ", 1000, " + few * 1000 + ", " + few * 1000 + " from Invoice");
            Assert.Equal(2m, Convert.ToDecimal(Read("select sum(SumFewForoosh) from ProductGardesh where ProductId = " + product)));
            Assert.Equal(1m, Convert.ToDecimal(Read("select sum(SumFewBarForoosh) from ProductGardesh where ProductId = " + product)));
        }

        /// <summary> the first kind of stay a new company makes (as its list makes one) is priced for a room from the rooms' list </summary>
        [Fact]
        public void ANewCompanysFirstKindOfStayIsPriced()
        {
            int kind = new RoomPazireshTypeDA().Insert(new RoomPazireshTypeDATA { RoomPazireshTypeName = "مسافر" });
            db.Sql("insert into Room (RoomNumber, RoomPriceInOneDay, FewTakht, RoomStatus, Description, SarfaslIdForRent) select '201', 500000, 2, 0, N'', SarfaslId from Sarfasl where SarfaslCode = '9010001'");
            var rooms = Screens.Open(new RoomList(false));
            Screens.Focus(rooms, "RoomNumber", "201");
            // a refused confirm leaves the form open: it is closed, and the test fails on the price
            Screens.Dialog<RoomPazireshPricingForm>(() => Screens.Get<BarButtonItem>(rooms, "barButtonItem_PazireshPricing").PerformClick(), f =>
            {
                Screens.Get<TextEdit>(f, "textEdit_NewPrice").EditValue = 600000m;
                Screens.Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            }, f => f.Dispose());
            rooms.Close();
            Assert.Equal(600000, db.Number("select sum(Price) from RoomPazireshPricing where RoomNumber = '201' and RoomPazireshTypeId = " + kind));
        }

        [Fact]
        public void TheStockLedgerFollowsAConsignmentAndItsReturn()
        {
            var (anbar, product, uom) = Product("FS-2");
            int customer = db.Customer("FS-2");
            var given = new PreInvoiceDATA
            {
                CustomerId = customer, UserId = 1, StatusId = 1, PreInvoiceType = 'A', PreInvoiceNumber = 1, PreInvoiceDate = DateTime.Today,
                TimeUser = "10:00:00", Description = "", TotalProduct = 4
            };
            given.ThePreInvoiceItem.Add(new PreInvoiceItemDATA
            {
                AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "FS-2", Few = 4, FewInUOM = 1,
                Description = "", MaxReturnDate = DateTime.Today.AddDays(30)
            });
            Assert.True(new PreInvoiceDA().Insert(given) > 0, string.Join("\n", db.Messages));
            // one of the four comes back
            long item = db.Number("select max(PreInvoiceItemId) from PreInvoiceItem");
            Assert.True(new PreInvoiceResidDA().Insert(new PreInvoiceResidDATA
            {
                CustomerId = customer, ResidType = 'y', Few = 1, PreInvoiceItemId = item, PreInvoiceResidNumber = 1,
                PreInvoiceResidDate = DateTime.Today, PreInvoiceResidTime = "11:00:00", UserId = 1
            }, 'y') > 0, string.Join("\n", db.Messages));
            Assert.Equal(7, db.Number("select Exist from Product_Anbar where ProductId = " + product));

            // the kardex ends at the stock, and so does the stock before tomorrow; the party's own kardex shows its two moves
            var anbarDA = new Product_AnbarDA();
            DataTable kardex = anbarDA.GetProductKardexTedadiDataSet(anbar, product, 0, true, DateTime.Today, DateTime.Today, 0).Tables["اطلاعات فاکتور"];
            Assert.Equal(7m, Convert.ToDecimal(kardex.Rows[kardex.Rows.Count - 1]["Mandeh"]));
            Assert.Equal(7m, anbarDA.EndMojodiGardeshDarBeforDate(anbar, product, DateTime.Today.AddDays(1), 0));
            Assert.Equal(3, anbarDA.GetProductKardexTedadiDataSet(anbar, product, 0, true, DateTime.Today, DateTime.Today, customer).Tables["اطلاعات فاکتور"].Rows.Count);
            // without consignments it stays at 10, then the consignments' totals follow: 4 out, 1 in
            kardex = anbarDA.GetProductKardexTedadiDataSet(anbar, product, 1, true, DateTime.Today, DateTime.Today, 0).Tables["اطلاعات فاکتور"];
            Assert.Equal(new[] { 10m, 6m, 7m }, kardex.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Mandeh"])));
        }

        /// <summary> a menu button that holds no product is priced zero, without an error </summary>
        [Fact]
        public void AMenuButtonWithoutAProductIsPricedZero()
        {
            int menu = Id("insert into Rest_ProductMenu (TabName, TabOrder, IsActive) values (N'منو 83', 83, 1)");
            db.Sql("insert into Rest_ProductMenuItem (Rest_ProductMenuId, ButtonNo, IsActive) values (" + menu + ", 1, 1)");
            int messages = db.Messages.Count;
            Assert.Equal(0m, new Rest_ProductMenuItemDA().GetSalePriceFromProductMenuItemByDapper(menu, 1));
            Assert.Equal(messages, db.Messages.Count);
        }
    }
}
