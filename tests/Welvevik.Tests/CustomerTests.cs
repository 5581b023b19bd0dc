using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Xunit;

namespace Welvevik.Tests
{
    [Collection("database")]
    public class CustomerTests
    {
        readonly Database db;
        public CustomerTests(Database db) { this.db = db; }

        CustomerData NewCustomer(string code)
        {
            // the city list comes with the setup, as the customer form picks from it
            db.Scalar("if not exists (select * from City where CityCode = 1) insert into City (CityCode, CityName, StateCode, StateName) values (1, N'تهران', 1, N'تهران')");
            return new CustomerData
            {
                CityCode = 1,
                CreateByUserId = 1,
                Col_Code_Bed = "",
                Col_Code_Bes = "",
                ContactDate = System.DateTime.Today,
                BirthDay = System.DateTime.Today,
                CustomerCode = code,
                FirstName = "علی",
                LastName = "رضایی",
                FullName = "علی رضایی",
                OfficeMobile = "09120000000",
                Address = "تهران",
                IsActive = true,
                Foroosh = true
            };
        }

        [Fact]
        public void CustomerIsSavedAndReadBack()
        {
            var customerDA = new CustomerDA();
            int id = customerDA.InsertByDapper(NewCustomer("C-100"));

            Assert.True(id > 0, string.Join("\n", db.Messages));
            CustomerData read = customerDA.GetByIdByDapper(id);
            Assert.Equal("C-100", read.CustomerCode);
            Assert.Equal("علی رضایی", read.FullName);
            Assert.Equal("09120000000", read.OfficeMobile);
            Assert.True(read.IsActive);
        }

        [Fact]
        public void MediatorStatisticsCountAnInvoiceOnceForItsItems()
        {
            var customerDA = new CustomerDA();
            int vaseteh = customerDA.InsertByDapper(NewCustomer("C-300"));
            // one sale of 5,000 with two lines, each line's mediator the same party
            object invoice = db.Scalar("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, TotalPrice, SumMaliat, SumAvarez, UserId, StatusId) values ('F', 9301, '"
                + System.DateTime.Today.ToString("yyyy/MM/dd") + "', 5000, 0, 0, 1, 1) select scope_identity()");
            db.Scalar("insert into InvoiceItem (InvoiceId, VasetehId, TotalPrice) values (" + invoice + ", " + vaseteh + ", 2000) "
                + "insert into InvoiceItem (InvoiceId, VasetehId, TotalPrice) values (" + invoice + ", " + vaseteh + ", 3000)");

            // the statistics report's mediator tab (AmariReportForm): sales by amount, and by number of invoices
            var sales = customerDA.FindAmarVasetehDataSetDTO(" WHERE (1=1) ", " DESC ", true, false, false).Tables[0].Select("CustomerCode = 'C-300'");
            var invoices = customerDA.FindAmarVasetehDataSetDTO(" WHERE (1=1) ", " DESC ", false, false, true).Tables[0].Select("CustomerCode = 'C-300'");
            Assert.Equal(5000m, System.Convert.ToDecimal(Assert.Single(sales)["TotalPrice"]));
            Assert.Equal(1, System.Convert.ToInt32(Assert.Single(invoices)["TotalMoshtari"]));
        }

        [Fact]
        public void ChangeOverAnotherUsersChangeIsRefused()
        {
            var customerDA = new CustomerDA();
            int id = customerDA.InsertByDapper(NewCustomer("C-200"));
            CustomerData mine = customerDA.GetByIdByDapper(id);
            CustomerData theirs = customerDA.GetByIdByDapper(id);

            // the customer form stamps each change
            theirs.LastUpdateDate = mine.LastUpdateDate = System.DateTime.Today;
            theirs.LastUpdateByUserId = mine.LastUpdateByUserId = 1;
            theirs.FullName = "علی رضایی نیا";
            customerDA.Update(theirs, out int theirCode);
            mine.FullName = "علی رضائی";
            customerDA.Update(mine, out int myCode);

            Assert.Equal(0, theirCode);
            Assert.Equal(1, myCode);
            Assert.Equal("علی رضایی نیا", customerDA.GetByIdByDapper(id).FullName);
        }

        [Fact]
        public void AccountCodesOfNoCustomerFindNoneWithoutAnError()
        {
            // a voucher's 401 line whose codes no party holds, as the voucher list looks it up
            int before = db.Messages.Count;
            Assert.Null(new CustomerDA().GetByColMoienTafziliBestankaran("401", "9999", "9999"));
            Assert.Equal(before, db.Messages.Count);
        }

        [Fact]
        public void DailyNoteOfAClerkIsDeletedOnlyWhenItSaysSo()
        {
            int clerk = new CustomerDA().InsertByDapper(NewCustomer("C-400"));
            // a note of the clerk with one attachment, as the daily note form keeps it
            object note = db.Scalar("insert into UserDailyNote (KarmandId, PublicNote, Sharh, NoteDate, NoteTime, UserId) values (" + clerk + ", 0, N'تماس', getdate(), N'10:00', 1) select scope_identity()");
            db.Scalar("insert into UserDailyNoteAttachment (UserDailyNoteId, AttachmentIndex) values (" + note + ", 1)");

            bool deleted = new UserDailyNoteDA().Delete(System.Convert.ToInt32(note));

            int left = System.Convert.ToInt32(db.Scalar("select count(*) from UserDailyNote where UserDailyNoteId = " + note));
            Assert.Equal(left == 0, deleted);
            // the attachment goes with it
            Assert.True(deleted, string.Join("\n", db.Messages));
            Assert.Equal(0, System.Convert.ToInt32(db.Scalar("select count(*) from UserDailyNoteAttachment where UserDailyNoteId = " + note)));
        }
    }
}
