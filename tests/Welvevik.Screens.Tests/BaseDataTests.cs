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

        [Fact]
        public void ExpenseCentresAreKeptThroughTheirList()
        {
            int customer = db.Customer("EC-1");
            db.Sql("insert into ExpenseCenter (ExpenseCenterName, LastDate, CustomerId) values (N'انبار مرکزی', getdate(), " + customer + ")");
            var list = Open(new ExpenseCenterList(false));
            Assert.Contains("انبار مرکزی", Column(list, "ExpenseCenterName"));
            NewEditDelete<ExpenseCenterForm>(list, "ExpenseCenterName", "textEdit_ExpenseCenterName", "تولید", "تولید دوم");
        }

        [Fact]
        public void VehiclesAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            db.Sql("insert into Machin (MachinName, MachinCode, MachinPelak) values (N'کامیون', N'1', N'11ع111')");
            var list = Open(new MachinList(false));
            Assert.Contains("کامیون", Column(list, "MachinName"));
            NewEditDelete<MachinForm>(list, "MachinName", "textEdit_MachinName", "نیسان", "نیسان آبی",
                form => Get<TextEdit>(form, "textEdit_MachinPelak").EditValue = "12ب345");
            Assert.Contains("لطفا نام ماشین را وارد نمایید", db.Messages);
        }

        [Fact]
        public void ANewCustomerWorkIsOfferedTheCodeAfterTheLargestNumericOne()
        {
            db.Sql("insert into CustomerWork (CustomerWorkId, CustomerWorkCode, CustomerWorkName) values (901, N'907', N'بنایی'), (902, N'ab', N'نقاشی'), (903, N'9.5', N'گچ کاری')");
            db.Messages.Clear();
            using (var form = new CustomerWorkForm())
                Assert.Equal("908", Convert.ToString(Get<TextEdit>(form, "textEdit_CustomerWorkCode").EditValue));
            Assert.Empty(db.Messages);
        }
    }
}
