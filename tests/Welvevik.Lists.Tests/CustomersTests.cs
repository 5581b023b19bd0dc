using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Lists.Tests
{
    /// <summary> the parties' list of the Files menu and the form it opens </summary>
    [Collection("screens")]
    public class CustomersTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public CustomersTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void CustomersAreAddedEditedAndDeletedThroughCustomersForm()
        {
            db.Customer("1001");
            // the form asks for a sale price type
            db.Sql("if not exists (select * from SellType) insert into SellType (SellTypeName) values (N'قیمت یک')");
            var list = Open(new CustomersList(false, true));
            Assert.Contains("1001", Column(list, "CustomerCode"));

            // no name, then the code of a saved party: neither is saved and the form stays open (each step runs only while
            // it is open); then a new code is, and the form, cleared for the next party, takes a second one
            db.Messages.Clear();
            int steps = 0;
            Press<CustomersForm>(list, "barButtonItem_New", form =>
            {
                steps++;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                steps++;
                Get<TextEdit>(form, "textEdit_FirstName").EditValue = "سارا";
                Get<TextEdit>(form, "textEdit_LastName").EditValue = "احمدی";
                Get<TextEdit>(form, "textEdit_CustomerCode").EditValue = "1001";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                steps++;
                Get<TextEdit>(form, "textEdit_CustomerCode").EditValue = "1002";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                steps++;
                Get<TextEdit>(form, "textEdit_FirstName").EditValue = "رضا";
                Get<TextEdit>(form, "textEdit_LastName").EditValue = "نوری";
                Get<TextEdit>(form, "textEdit_CustomerCode").EditValue = "1003";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                steps++;
                form.Close();
            });
            Assert.True(steps == 5, steps + " steps ran\n" + string.Join("\n", db.Messages));
            Assert.Contains(db.Messages, m => m.Contains("کد این شخص تکراری است"));
            Assert.Single(Column(list, "FullName"), "سارا احمدی");
            Assert.Contains("1002", Column(list, "CustomerCode"));
            Assert.Contains("رضا نوری", Column(list, "FullName"));

            Focus(list, "CustomerCode", "1002");
            Press<CustomersForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, "textEdit_LastName").EditValue = "کریمی";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            Assert.Contains("سارا کریمی", Column(list, "FullName"));
            Assert.DoesNotContain("سارا احمدی", Column(list, "FullName"));

            Focus(list, "CustomerCode", "1002");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain("1002", Column(list, "CustomerCode"));
            Assert.Contains("1001", Column(list, "CustomerCode"));
            list.Close();
        }

        /// <summary> a new party given only a creditor detail code while no creditor group exists to hold it: its save-and-close is refused, not thrown, and nothing is saved </summary>
        [Fact]
        public void ACreditorDetailCodeWithNoGroupIsRefused()
        {
            db.Sql("if not exists (select * from SellType) insert into SellType (SellTypeName) values (N'قیمت یک')");
            db.Sql("delete from Setup1 where Name in ('UseBedBesForCustomer', 'UseMoeinTafziliBes')\n" +
                   "insert into Setup1 (Name, BooleanValue) values ('UseBedBesForCustomer', 1)\ninsert into Setup1 (Name, IntegerValue) values ('UseMoeinTafziliBes', 1)");
            try
            {
                var list = Open(new CustomersList(false, true));
                db.Messages.Clear();
                Exception thrown = null;
                Press<CustomersForm>(list, "barButtonItem_New", form =>
                {
                    Get<TextEdit>(form, "textEdit_FirstName").EditValue = "مینا";
                    Get<TextEdit>(form, "textEdit_LastName").EditValue = "صادقی";
                    Get<TextEdit>(form, "textEdit_CustomerCode").EditValue = "1201";
                    Get<CheckEdit>(form, "checkEdit_BedCode").Checked = false;
                    Get<CheckEdit>(form, "checkEdit_BesCode").Checked = true;
                    Get<TextEdit>(form, "textEdit_TafziliCodeBes").EditValue = "0001";
                    try { Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick(); }
                    catch (Exception e) { thrown = e; form.Close(); }
                }, form => form.Close());
                list.Close();
                Assert.Null(thrown);
                Assert.Contains("هیچ کدی برای این طرف حساب ، انتخاب نکرده اید ", db.Messages);
                Assert.Equal(0, db.Number("select count(*) from Customer where CustomerCode = '1201'"));
            }
            finally { db.Sql("delete from Setup1 where Name in ('UseBedBesForCustomer', 'UseMoeinTafziliBes')"); }
        }

        [Fact]
        public void APartyEditedBackToTheFirstNationalityIsSavedSo()
        {
            db.Customer("1101");
            db.Sql("update Customer set Melliyat = 1 where CustomerCode = '1101'");
            db.Sql("if not exists (select * from SellType) insert into SellType (SellTypeName) values (N'قیمت یک')");
            var list = Open(new CustomersList(false, true));
            Focus(list, "CustomerCode", "1101");
            Press<CustomersForm>(list, "barButtonItem_Edit", form =>
            {
                Assert.Equal(1, Get<RadioGroup>(form, "radioGroup_Melliayat").SelectedIndex);
                Get<RadioGroup>(form, "radioGroup_Melliayat").SelectedIndex = 0;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            list.Close();
            Assert.Equal(0, db.Number("select count(*) from Customer where CustomerCode = '1101' and Melliyat = 1"));
        }
    }
}
