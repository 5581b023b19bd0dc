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
        public void UnitsAreKeptThroughTheirList()
        {
            db.Sql("insert into UOM (UOMName, ShenasehInTAX) values (N'کارتن', N'0')");
            var list = Open(new UOMList(true));
            Assert.Contains("کارتن", Column(list, "UOMName"));
            db.SavedRound<UOMForm>(list, "UOMName", "textEdit_UOMName", "کارتن", "بسته", "جعبه", refuse: System.Windows.Forms.DialogResult.No);
        }

        [Fact]
        public void DiscountCardsAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            db.Sql("insert into RFID (RFIDValue, RFIDType, UserId) values (N'menu-rf-1', 0, 1)");
            var list = Open(new RFIDList(false));
            Assert.Contains("menu-rf-1", Column(list, "RFIDValue"));
            db.Answer = System.Windows.Forms.DialogResult.Yes;   // its delete asks Yes/No
            db.SavedRound<RFIDForm>(list, "RFIDValue", "textEdit_RFIDValue", null, "menu-rf-2", "menu-rf-3");
            db.Answer = System.Windows.Forms.DialogResult.OK;
            Assert.Contains("لطفا مقدار حافظه کارت را وارد نمایید", db.Messages);
        }

        [Fact]
        public void InvoiceFactorsAreKeptThroughTheirList()
        {
            // a factor posts to a general account with no subsidiary under it
            const string leaf = "select min(SarfaslId) from Sarfasl s where Moien_Code = '' and Tafzili_Code = '' and not exists (select * from Sarfasl c where c.Col_Code = s.Col_Code and c.Moien_Code <> '')";
            int account = db.Number(leaf);
            db.Sql("insert into Adjustment (SarfaslId, AdjustmentName, AdjustmentAliasName, AdjustmentTypeId, IsPercent, BaseValue) values (" + account + ", N'menu-کرایه', N'menu-کرایه', 1, 0, 0)");
            var list = Open(new AdjustmentList(false));
            Assert.Contains("menu-کرایه", Column(list, "AdjustmentName"));
            db.SavedRound<AdjustmentForm>(list, "AdjustmentName", "textEdit_AdjustmentName", "menu-کرایه", "menu-تخفیف", "menu-تخفیف ویژه",
                form => Get<LookUpEdit>(form, "lookUpEdit_Sarfasl").EditValue = account, System.Windows.Forms.DialogResult.No);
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

        [Fact]
        public void AnOrderCommentDeletedByAnotherUserWhileItIsEditedIsReportedAsDeleted()
        {
            db.Sql("insert into ProductOrderComments (ProductOrderComment) values (N'menu-بدون نمک')");
            var list = Open(new ProductOrderCommentsList(false));
            Focus(list, "ProductOrderComment", "menu-بدون نمک");
            db.Messages.Clear();
            Press<ProductOrderCommentsForm>(list, "barButtonItem_Edit", form =>
            {
                db.Sql("delete from ProductOrderComments where ProductOrderComment = N'menu-بدون نمک'");
                Get<TextEdit>(form, "textEdit_ProductOrderComment").EditValue = "menu-کم نمک";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            list.Close();
            Assert.Equal(new[] { "توضیحات مورد نظر توسط کاربر دیگری حذف شده است " }, db.Messages);
        }
    }
}
