using System;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the base-data lists of the Files menu: open on rows, new/edit/delete through their forms </summary>
    [Collection("screens")]
    public class BaseDataTests
    {
        readonly Screens db;
        public BaseDataTests(Screens db) { this.db = db; }

        int Customer()
        {
            db.Sql("if not exists (select * from City where CityCode = 1) insert into City (CityCode, CityName, StateCode, StateName) values (1, N'تهران', 1, N'تهران')");
            return new CustomerDA().InsertByDapper(new CustomerData
            {
                CityCode = 1, CreateByUserId = 1, Col_Code_Bed = "", Col_Code_Bes = "", ContactDate = DateTime.Today, BirthDay = DateTime.Today,
                CustomerCode = "EC-1", FirstName = "علی", LastName = "رضایی", FullName = "علی رضایی", IsActive = true, Foroosh = true
            });
        }

        [Fact]
        public void ExpenseCentresAreKeptThroughTheirList()
        {
            int customer = Customer();
            db.Sql("insert into ExpenseCenter (ExpenseCenterName, LastDate, CustomerId) values (N'انبار مرکزی', getdate(), " + customer + ")");
            var list = Open(new ExpenseCenterList(false));
            Assert.Contains("انبار مرکزی", Column(list, "ExpenseCenterName"));

            bool refused = false;
            Press<ExpenseCenterForm>(list, "barButtonItem_New", form =>
            {
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                refused = true;
                Get<TextEdit>(form, "textEdit_ExpenseCenterName").Text = "تولید";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.True(refused, "an empty name is refused");
            Assert.Contains("تولید", Column(list, "ExpenseCenterName"));

            Focus(list, "ExpenseCenterName", "تولید");
            Press<ExpenseCenterForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, "textEdit_ExpenseCenterName").Text = "تولید دوم";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Contains("تولید دوم", Column(list, "ExpenseCenterName"));
            Assert.DoesNotContain("تولید", Column(list, "ExpenseCenterName"));

            Focus(list, "ExpenseCenterName", "تولید دوم");
            Press<System.Windows.Forms.Form>(list, "barButtonItem_Delete", form => { });
            Assert.DoesNotContain("تولید دوم", Column(list, "ExpenseCenterName"));
            list.Close();
        }
    }
}
