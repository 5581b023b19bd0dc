using System;
using System.Linq;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Xunit;

namespace Welvevik.Tests
{
    [Collection("database")]
    public class VoucherTests
    {
        readonly Database db;
        public VoucherTests(Database db) { this.db = db; }

        int Id(string insert) => Convert.ToInt32(db.Scalar(insert + " select scope_identity()"));

        string[] Account(string col, string moien, string tafzili)
        {
            db.Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'حساب', '" + col + moien + tafzili + "', '" + col + "', '" + moien + "', '" + tafzili + "')");
            return new[] { col, moien, tafzili };
        }

        static SanadDATA Voucher(string comment, string[] bed, string[] bes, decimal amount)
        {
            var sanad = new SanadDATA
            {
                SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today,
                Comment = comment, StatusId = 1, UserId = 1, SanadTime = "11:00:00"
            };
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = bed[0], Moien_Code = bed[1], Tafzili_Code = bed[2], Bed = amount, CommentLine = comment, TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = bes[0], Moien_Code = bes[1], Tafzili_Code = bes[2], Bes = amount, CommentLine = comment, TypeLine = "" });
            return sanad;
        }

        [Fact]
        public void ManualVoucherIsSavedAndReadBackAndALineOnNoAccountIsRefused()
        {
            string[] bank = Account("102", "81", ""), customer = Account("103", "81", "0001");
            var sanadDA = new SanadDA();

            int id = sanadDA.Insert(Voucher("سند دستی", bank, customer, 700));
            Assert.True(id > 0, string.Join("\n", db.Messages));
            SanadDATA read = sanadDA.GetById(id);
            Assert.Equal("سند دستی", read.Comment);
            Assert.Equal(2, read.SanadDetails.Count);
            Assert.Equal(700m, read.SanadDetails.Sum(d => d.Bed));
            Assert.Equal(700m, read.SanadDetails.Sum(d => d.Bes));

            db.Messages.Clear();
            Assert.Equal(0, sanadDA.Insert(Voucher("سند بی حساب", bank, new[] { "999", "81", "" }, 700)));
            Assert.Contains("FK_SanadDetail_Sarfasl", string.Join("\n", db.Messages));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from Sanad where Comment = N'سند بی حساب'")));
        }

        [Fact]
        public void ChequeReceivedIsClearedOnlyOnce()
        {
            string[] bank = Account("102", "82", ""), cheques = Account("107", "82", ""), customer = Account("103", "82", "0001");
            int bankId = Id("insert into Banks (BankName) values (N'ملت')");
            var sanadDA = new SanadDA();

            SanadDATA receipt = Voucher("دریافت چک", cheques, customer, 3000);
            receipt.TheCheckIn.Add(new CheckDATA
            {
                BankId = bankId, SodoorDate = DateTime.Today, SarresidDate = DateTime.Today, CheckNumber = "123456",
                BranchName = "", BranchNumber = "", AccountNumber = "", Comment = "", Price = 3000,
                ShenasehSayyad = "", SahebCheckName = "", SahebCheckMobile = "", SahebCheckNationCode = ""
            });
            int receiptId = sanadDA.Insert(receipt);
            Assert.True(receiptId > 0, string.Join("\n", db.Messages));
            int checkId = Convert.ToInt32(db.Scalar("select CheckId from [Check] where LandevanSanadId = " + receiptId));

            int clearId = sanadDA.InsertForCheckVosool(Voucher("وصول چک", bank, cheques, 3000), new[] { checkId });
            Assert.True(clearId > 0, string.Join("\n", db.Messages));
            Assert.Equal(clearId, new CheckDA().GetByIdByDapper(checkId).VosoolSanadId);

            db.Messages.Clear();
            Assert.Equal(0, sanadDA.InsertForCheckVosool(Voucher("وصول دوباره", bank, cheques, 3000), new[] { checkId }));
            Assert.Contains("اعلام وصول شده است", string.Join("\n", db.Messages));
        }

        [Fact]
        public void AdvanceVoucherUpdatedTwiceKeepsOneIndexRowAndOtherVouchersLinks()
        {
            string[] bank = Account("102", "83", ""), customer = Account("103", "83", "0001");
            var sanadDA = new SanadDA();
            SanadDATA sanad = Voucher("بیعانه", bank, customer, 500);
            int id = sanadDA.Insert(sanad), other = sanadDA.Insert(Voucher("سند دیگر", bank, customer, 200));
            Assert.True(id > 0 && other > 0, string.Join("\n", db.Messages));
            db.Scalar("insert into SanadIndex (SanadId, InvoiceId, CheckId) values (" + other + ", " + id + ", 0)");

            sanad.SanadId = id;
            sanadDA.UpdateAmaniGetPriceSanad(sanad);
            sanadDA.UpdateAmaniGetPriceSanad(sanad);
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select count(*) from SanadIndex where SanadId = " + id)));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select count(*) from SanadIndex where SanadId = " + other)));
        }

        [Fact]
        public void AnAccountWithACreditBalanceCannotBeDeleted()
        {
            db.Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, CanDelete, Mandeh) values (N'حساب', '10384000001', '103', '8400', '0001', 1, -500)");
            Assert.False(new SarfaslDA().CanDeleteBySarfaslCode("10384000001"));
        }
    }
}
