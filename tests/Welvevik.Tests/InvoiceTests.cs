using System;
using System.Linq;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Xunit;

namespace Welvevik.Tests
{
    [Collection("database")]
    public class InvoiceTests
    {
        readonly Database db;
        public InvoiceTests(Database db) { this.db = db; }

        int Id(string insert) => Convert.ToInt32(db.Scalar(insert + " select scope_identity()"));
        decimal Dec(string sql) => Convert.ToDecimal(db.Scalar(sql));

        int anbar, uom, product, customer, cash;

        void Setup(string tag)
        {
            uom = Id("insert into UOM (UOMName) values (N'عدد')");
            anbar = Id("insert into Anbar (AnbarName) values (N'انبار " + tag + "')");
            int sales = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش', '901" + tag + "', '901', '" + tag + "', '')");
            cash = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'صندوق', '101" + tag + "', '101', '" + tag + "', '')");
            product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, SarfaslIdForForosh) values (N'قند', 'P-" + tag + "', " + uom + ", " + anbar + ", 1000, " + sales + ")");
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            db.Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'مشتری', '103" + tag + "0001', '103', '" + tag + "', '0001')");
            customer = Id("insert into Customer (CustomerCode, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) values ('C-" + tag + "', N'مشتری', '103', '" + tag + "', '0001', '', '', '')");
        }

        InvoiceData Sale(int number, decimal few, decimal cashPaid)
        {
            decimal total = few * 1000;
            var sale = new InvoiceData
            {
                CustomerId = customer, UserId = 1, StatusId = 1, InvoiceType = 'F', InvoiceNumber = number,
                InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:00:00",
                CaschId = cash, FNaghd = cashPaid, FNesieh = total - cashPaid,
                SubTotalPrice = total, TotalPrice = total, TotalProduct = few
            };
            sale.InvoiceItem.Add(new InvoiceItemData
            {
                AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "P",
                Few = few, FewInUOM = 1, price = 1000, SubTotalPrice = total, TotalPrice = total
            });
            return sale;
        }

        decimal Stock() => Dec("select Exist from Product_Anbar where ProductId = " + product);
        decimal Unbalance(int invoiceId) => Dec("select isnull(sum(Bed) - sum(Bes), -1) from SanadDetail where SanadId = (select SanadId from Invoice where InvoiceId = " + invoiceId + ")");

        [Fact]
        public void SaleIsSavedEditedAndDeletedWithItsStockAndCustomerBalance()
        {
            Setup("71");
            var invoiceDA = new InvoiceDA();
            var customerDA = new CustomerDA();

            int id = invoiceDA.Insert(Sale(1, 2, 500), false, "", false);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(8m, Stock());
            Assert.Equal(1500m, customerDA.RetMandehHesab(customer));
            Assert.Equal(0m, Unbalance(id));
            InvoiceData read = invoiceDA.GetById(id);
            Assert.Equal(2m, Assert.Single(read.InvoiceItem).Few);

            InvoiceData edited = Sale(1, 3, 500);
            edited.InvoiceId = id;
            edited.MyTimeStamp = read.MyTimeStamp;
            invoiceDA.Update(edited, false, out int code, false, true);
            Assert.True(code == 0, string.Join("\n", db.Messages));
            Assert.Equal(7m, Stock());
            Assert.Equal(2500m, customerDA.RetMandehHesab(customer));
            Assert.Equal(0m, Unbalance(id));

            invoiceDA.Delete(id, false);
            Assert.Equal(10m, Stock());
            Assert.Equal(0m, customerDA.RetMandehHesab(customer));
        }

        [Fact]
        public void SaleEditIsRefusedOverAnotherUsersEditOrAfterDelete()
        {
            Setup("72");
            var invoiceDA = new InvoiceDA();
            int id = invoiceDA.Insert(Sale(2, 1, 0), false, "", false);
            InvoiceData mine = invoiceDA.GetById(id);
            InvoiceData theirs = invoiceDA.GetById(id);

            theirs.InvoiceItem = Sale(2, 2, 0).InvoiceItem;
            invoiceDA.Update(theirs, false, out int theirCode, false, true);
            invoiceDA.Update(mine, false, out int myCode, false, true);
            Assert.Equal(0, theirCode);
            Assert.Equal(1, myCode);
            Assert.Equal(8m, Stock());

            invoiceDA.Delete(id, false);
            invoiceDA.Update(theirs, false, out int goneCode, false, true);
            Assert.Equal(-1, goneCode);
            Assert.Equal(10m, Stock());
        }
    }
}
