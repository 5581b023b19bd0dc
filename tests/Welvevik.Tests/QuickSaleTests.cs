using System;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Xunit;

namespace Welvevik.Tests
{
    [Collection("database")]
    public class QuickSaleTests
    {
        readonly Database db;
        public QuickSaleTests(Database db) { this.db = db; }

        int Id(string insert) => Convert.ToInt32(db.Scalar(insert + " select scope_identity()"));

        [Fact]
        public void QuickSaleIsSavedWithItsItemsAndReadBack()
        {
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'فروشگاه')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice) values (N'قند', 'P-30', " + uom + ", " + anbar + ", 1000)");
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            int customer = Id("insert into Customer (CustomerCode, FullName) values ('C-30', N'مشتری متفرقه')");

            var sale = new SpeedInvoiceDATA
            {
                CustomerId = customer, UserId = 1, StatusId = 1, InvoiceType = 'S',
                StartDate = DateTime.Today, StartTime = "10:00:00",
                FNaghd = 2000, SubTotalPrice = 2000, TotalPrice = 2000, TotalProduct = 2
            };
            sale.theSpeedInvoiceItem.Add(new SpeedInvoiceItemDATA
            {
                ProductId = product, AnbarId = anbar, UOMId = uom, BaseUOMId = uom, ProductCode = "P-30",
                Few = 2, FewInUOM = 1, Price = 1000, SubTotalPrice = 2000, TotalPrice = 2000
            });
            var speedInvoiceDA = new SpeedInvoiceDA();
            int id = speedInvoiceDA.Insert(sale);

            SpeedInvoiceDATA read = speedInvoiceDA.GetById(id);
            Assert.Equal(customer, read.CustomerId);
            Assert.Equal(2000m, read.TotalPrice);
            Assert.Equal(2000m, read.FNaghd);
            SpeedInvoiceItemDATA item = Assert.Single(read.theSpeedInvoiceItem);
            Assert.Equal(product, item.ProductId);
            Assert.Equal(2m, item.Few);
        }

        [Fact]
        public void ActiveLotteryNumberIsListedAsActive()
        {
            var lotteryDA = new LotteryNumbersDA();
            int id = lotteryDA.Insert(new LotteryNumbersDATA { SpeedInvoiceId = 1, StartDate = DateTime.Today, StartTime = "10:00:00", IsActive = true });
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal("فعال", Assert.Single(lotteryDA.FindDTO(" where LotteryId=" + id)).IsActive);
        }

        /// <summary>
        /// a quick sale with a scanned bill linked to it (SpeedInvoice_Ghabz) is deleted from its list's delete
        /// with the link, not kept by it
        /// </summary>
        [Fact]
        public void QuickSaleWithAScannedBillIsDeleted()
        {
            int customer = Id("insert into Customer (CustomerCode, FullName) values ('C-85', N'مشتری قبض')");
            var sale = new SpeedInvoiceDATA
            {
                CustomerId = customer, UserId = 1, StatusId = 1, InvoiceType = 'S',
                StartDate = DateTime.Today, StartTime = "11:00:00",
                FNaghd = 1000, SubTotalPrice = 1000, TotalPrice = 1000, TotalProduct = 1
            };
            var speedInvoiceDA = new SpeedInvoiceDA();
            int id = speedInvoiceDA.Insert(sale);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            db.Scalar("insert into SpeedInvoice_Ghabz (GhabzId, SpeedInvoiceId, UserId, StartDate, TaeedShodeh) values (" + (8500000 + id) + ", " + id + ", 1, '" + DateTime.Today.ToString("yyyy/MM/dd") + "', 0)");

            speedInvoiceDA.Delete(id);

            Assert.True(0 == Convert.ToInt32(db.Scalar("select count(*) from SpeedInvoice where SpeedInvoiceId = " + id)), string.Join("\n", db.Messages));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from SpeedInvoice_Ghabz where SpeedInvoiceId = " + id)));
        }

        /// <summary>
        /// a cashier's returned cash (SumNaghdBarghashtiOfUserId, shown by the till approval) counts his final
        /// quick-sale returns only, not one still temporary
        /// </summary>
        [Fact]
        public void ReturnedCashOfACashierLeavesOutATemporaryReturn()
        {
            int customer = Id("insert into Customer (CustomerCode, FullName) values ('C-86', N'مشتری برگشتی')");
            int cashier = Id("insert into Users (UserName, UserPassword, SuperVisor, IsActive) values (N'صندوقدار 85', N'', 0, 1)");
            foreach (var (status, cash) in new[] { (1, 3000), (2, 5000) })
                db.Scalar("insert into SpeedInvoice (CustomerId, UserId, StatusId, StartDate, StartTime, InvoiceType, TotalProduct, SubTotalPrice, TotalPrice, FNaghd) values (" + customer + ", " + cashier + ", " + status + ", '" + DateTime.Today.ToString("yyyy/MM/dd") + "', '12:00:00', 'W', 1, " + cash + ", " + cash + ", " + cash + ")");

            Assert.Equal(3000m, new SpeedInvoiceDA().SumNaghdBarghashtiOfUserId(cashier, "", ""));
        }

        /// <summary> saves the quick sale and archives it as the till approval's invoice does (InvoiceDA.ArchiveQuickSales) </summary>
        long Archive(SpeedInvoiceDATA sale)
        {
            var speedInvoiceDA = new SpeedInvoiceDA();
            int id = speedInvoiceDA.Insert(sale);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand { Connection = con })
            {
                con.Open();
                cmd.Transaction = con.BeginTransaction();
                long oldId = new OldSpeedInvoiceDA().Insert(speedInvoiceDA.ConvertSpeedInvoiceDataToOldSpeedInvioceData(id, cmd), cmd);
                cmd.Transaction.Commit();
                return oldId;
            }
        }

        /// <summary> a courier's archived quick sale is summed in the sales summary filtered by that courier </summary>
        [Fact]
        public void ArchivedQuickSaleOfACourierIsInTheCouriersSalesSummary()
        {
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'فروشگاه 89')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice) values (N'قند', 'P-89', " + uom + ", " + anbar + ", 1000)");
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            int customer = Id("insert into Customer (CustomerCode, FullName) values ('C-89', N'مشتری پیک')");
            int courier = Id("insert into Customer (CustomerCode, FullName) values ('V-89', N'پیک')");
            var sale = new SpeedInvoiceDATA
            {
                CustomerId = customer, InvoiceVasetehId = courier, UserId = 1, StatusId = 1, InvoiceType = 'S',
                StartDate = DateTime.Today, StartTime = "13:09:00", FNaghd = 2000, SubTotalPrice = 2000, TotalPrice = 2000, TotalProduct = 2
            };
            sale.theSpeedInvoiceItem.Add(new SpeedInvoiceItemDATA
            {
                ProductId = product, AnbarId = anbar, UOMId = uom, BaseUOMId = uom, ProductCode = "P-89",
                Few = 2, FewInUOM = 1, Price = 1000, SubTotalPrice = 2000, TotalPrice = 2000
            });
            Archive(sale);

            var summary = new OldSpeedInvoiceDA().KholaseFYWithDetail(DateTime.Today, DateTime.Today, 0, courier, new System.Collections.Generic.List<int>());
            // its first row the sales' (فروش), the second the returns'
            var sales = summary.Tables["اطلاعات فاکتور"].Rows[0];
            Assert.Equal(new[] { 2000m, 1m, 2000m }, new[] { Convert.ToDecimal(sales["SumTotalPrice"]), Convert.ToDecimal(sales["SumFew"]), Convert.ToDecimal(sales["SumFNaghd"]) });
        }

        /// <summary> an archived quick sale without a courier is read back as a quick sale </summary>
        [Fact]
        public void ArchivedQuickSaleWithoutACourierIsReadBackAsAQuickSale()
        {
            int customer = Id("insert into Customer (CustomerCode, FullName) values ('C-90', N'مشتری بایگانی')");
            long oldId = Archive(new SpeedInvoiceDATA
            {
                CustomerId = customer, UserId = 1, StatusId = 1, InvoiceType = 'S', StartDate = DateTime.Today, StartTime = "13:10:00",
                FNaghd = 1000, SubTotalPrice = 1000, TotalPrice = 1000, TotalProduct = 1
            });
            var oldSpeedInvoiceDA = new OldSpeedInvoiceDA();
            SpeedInvoiceDATA read = oldSpeedInvoiceDA.ConvertOldSpeedInvoiceToSpeedInvoice(oldSpeedInvoiceDA.GetByIdByDapper(oldId));
            Assert.Equal(new[] { customer, 1000 }, new[] { read.CustomerId, (int)read.TotalPrice });
        }

        /// <summary> a quick sale saved into another company's database lands there, not in this one </summary>
        [Fact]
        public void QuickSaleSavedInAnotherDatabaseLandsThere()
        {
            string master = Database.Server + "Initial Catalog=master;Pooling=false;", target = Database.Name + "_target", targetConStr = Database.Server + "Initial Catalog=" + target + ";";
            Database.Run(master, "IF DB_ID('" + target + "') IS NOT NULL DROP DATABASE [" + target + "]\nGO\nCREATE DATABASE [" + target + "]");
            foreach (string file in new[] { "02_tables.sql", "05_procedures.sql" })
                Database.Run(targetConStr, System.IO.File.ReadAllText(System.IO.Path.Combine(Database.FindSchema(), file)));
            int customer = Id("insert into Customer (CustomerCode, FullName) values ('C-57', N'مشتری شعبه')");
            var sale = new SpeedInvoiceDATA
            {
                CustomerId = customer, UserId = 1, StatusId = 1, InvoiceType = 'S', StartDate = DateTime.Today, StartTime = "12:57:00",
                FNaghd = 1000, SubTotalPrice = 1000, TotalPrice = 1000, TotalProduct = 1
            };

            Assert.True(new SpeedInvoiceDA().SabtSpeedInvoiceInOtherDatabase(targetConStr, sale, false) > 0, string.Join("\n", db.Messages));

            using (var con = new System.Data.SqlClient.SqlConnection(targetConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand("select count(*) from SpeedInvoice where StartTime = '12:57:00'", con))
            {
                con.Open();
                Assert.Equal(new[] { 1, 0 }, new[] { Convert.ToInt32(cmd.ExecuteScalar()), Convert.ToInt32(db.Scalar("select count(*) from SpeedInvoice where StartTime = '12:57:00'")) });
            }
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            Database.Run(master, "DROP DATABASE [" + target + "]");
        }
    }
}
