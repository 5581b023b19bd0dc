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
    }
}
