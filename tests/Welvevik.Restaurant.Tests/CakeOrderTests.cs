using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the cake orders: taken in SefareshCakeForm, listed by SefareshCakeList </summary>
    [Collection("screens")]
    public class CakeOrderTests
    {
        readonly Screens db;
        public CakeOrderTests(Screens db) { this.db = db; }

        /// <summary>
        /// a cake order is saved through the form the list's New opens (its payment dialog confirmed) and the list
        /// shows it with its cake; without a cake it is refused, and one whose item cannot be saved is not reported saved
        /// </summary>
        [Fact]
        public void CakeOrderIsSavedAndListedWithItsCake()
        {
            int customer = db.Customer("C-K1");
            db.Sql(@"update Customer set Kharid = 1 where CustomerCode = 'C-K1'
insert into UOM (UOMName) values (N'کیلو')
insert into Anbar (AnbarName) values (N'قنادی')
insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'شیرینی', 'K')
insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId, ProductSubGroupCode) select N'کیک', max(ProductMainGroupId), 'K' from ProductMainGroup
insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive, IsCake, ProductSubGroupId) select N'کیک شکلاتی', 'K-1', max(UOMId), max(AnbarId), 500000, 1, 1, (select max(ProductSubGroupId) from ProductSubGroup) from UOM, Anbar");

            var list = Open(new SefareshCakeList(false));
            // not yet stocked in its store: the item's insert fails (FK_SefareshCakeItem_Product_Anbar), the order is rolled back and not reported saved
            Order(list, customer);
            Assert.DoesNotContain(db.Messages, m => m.Contains("ثبت شد"));
            Assert.Contains("خطای ثبت سفارش", db.Messages);
            Assert.Equal(0, Count("select count(*) from SefareshCake where CustomerId = " + customer));
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) select AnbarId, ProductId, 0 from Product where ProductCode = 'K-1'");

            Order(list, customer);
            Assert.Contains(db.Messages, m => m.Contains("لطفا نام کیک را انتخاب نمایید"));
            Assert.True(1 == Count("select count(*) from SefareshCake where CustomerId = " + customer), string.Join("\n", db.Messages));
            // the cake's price per kilo comes from its sale price: 2 kilos of it
            Assert.Equal(1000000, Count("select TotalPrice from SefareshCakeItem i join Product p on p.ProductId = i.ProductId where p.ProductCode = 'K-1'"));

            var orders = Get<GridView>(list, "gridView1");
            Assert.Equal(1, orders.DataRowCount);
            orders.FocusedRowHandle = 0;
            Assert.Equal(1, Get<GridView>(list, "gridView_Down").DataRowCount);
            list.Close();
        }

        /// <summary> the payment dialog of an order with no advance: a cash box the user cleared counts as zero and the split is confirmed </summary>
        [Fact]
        public void ClearedAmountOnThePaymentDialogCountsAsZero()
        {
            using (var mali = new SefareshCakeMaliForm(0, 0))
            {
                Exception failed = null;
                var result = System.Windows.Forms.DialogResult.None;
                Dialog<SefareshCakeMaliForm>(() => result = mali.ShowDialog(), form =>
                {
                    try
                    {
                        Get<TextEdit>(form, "textEdit_NaghdCake").EditValue = "";
                        Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    }
                    catch (Exception ex) { failed = ex; form.Close(); }
                });
                Assert.Null(failed);
                Assert.Equal(System.Windows.Forms.DialogResult.OK, result);
                Assert.Equal(0, mali.my_SefareshCakeMaliForm.BeyanehNaghd);
            }
        }

        /// <summary> New, the order filled in (first refused without a cake), its payment dialog confirmed </summary>
        void Order(System.Windows.Forms.Form list, int customer)
        {
            Exception failed = null;
            Press<SefareshCakeForm>(list, "barButtonItem_New", form =>
            {
                try
                {
                    Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                    Get<TextEdit>(form, "textEdit_SefareshDahandehName").EditValue = "مریم";
                    Get<CheckEdit>(form, "checkEdit_Print").Checked = false;
                    var cake = Get<LookUpEdit>(form, "lookUpEdit_Cake");
                    object chosen = cake.EditValue;
                    cake.EditValue = null;
                    var save = Get<SimpleButton>(form, "simpleButton_Taeed");
                    save.PerformClick();
                    cake.EditValue = chosen;
                    Get<TextEdit>(form, "textEdit_Few").EditValue = 2;
                    Dialog<SefareshCakeMaliForm>(() => save.PerformClick(), mali => Get<SimpleButton>(mali, "simpleButton_Taeed").PerformClick());
                }
                catch (Exception ex) { failed = ex; form.Close(); }
            });
            Assert.Null(failed);
        }

        int Count(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con))
            {
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// an order's cash deposit, edited after its first save, keeps its voucher's credit on the order's own customer,
        /// as the first save put it, not on the default customer of cake orders
        /// </summary>
        [Fact]
        public void AnEditedDepositStaysOnTheOrdersCustomer()
        {
            int customer = db.Customer("C-K3");
            int other = db.Customer("C-K3D");
            // a voucher may not be dated before the last permanent one: the opening voucher, a year back
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            db.Sql("update Customer set Col_Code_Bes = '103', Moien_Code_Bes = '0001', Tafzili_Code_Bes = '0031' where CustomerId = " + customer + @"
update Customer set Col_Code_Bes = '103', Moien_Code_Bes = '0001', Tafzili_Code_Bes = '0032' where CustomerId = " + other + @"
insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'مریم', '10300010031', '103', '0001', '0031'), (N'مشتری سفارش', '10300010032', '103', '0001', '0032')
delete from Setup1 where Name in ('SarfaslSandoghOfBeyaneh', 'HasDefaultOfSefareshCustomer', 'DefaultCustomerIdOfSefaresh')
insert into Setup1 (Name, IntegerValue) values ('SarfaslSandoghOfBeyaneh', (select SarfaslId from Sarfasl where SarfaslCode = '101'))
insert into Setup1 (Name, BooleanValue) values ('HasDefaultOfSefareshCustomer', 1)
insert into Setup1 (Name, IntegerValue) values ('DefaultCustomerIdOfSefaresh', " + other + ")");
            var orders = new Welvevik.MODEL.DA.SefareshCakeDA();
            int number;
            int id = orders.Insert(new Welvevik.MODEL.DATA.SefareshCakeDATA
            {
                CustomerId = customer, SefareshDahandehName = "مریم", SefareshDahandehTel = "", TahivilGirandehName = "", TahivilGirandehTel = "",
                SefareshDate = DateTime.Today, SefareshTime = "10:00:00", TahvilDate = DateTime.Today, TahvilTime = "18:00:00", TahvilAddress = "", Comment = "",
                AmaniComment = "", MasoolSefareshOfCake = "", BeyanehNaghd = 100000, UserId = HomePageForm.CurrentUser_Data.UserId
            }, out number);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            string credited = "select Tafzili_Code from SanadDetail where Bes > 0 and SanadId = (select CakeSanadId from SefareshCake where SefareshCakeId = " + id + ")";
            Assert.Equal(31, Count(credited));

            var order = orders.GetByIdByDapper(id);
            order.BeyanehNaghd = 150000;
            int code;
            orders.Update(order, out code);
            Assert.True(0 == code, string.Join("\n", db.Messages));
            Assert.Equal(150000, Count("select Bes from SanadDetail where Bes > 0 and SanadId = " + order.CakeSanadId));
            Assert.Equal(31, Count(credited));
        }

        /// <summary>
        /// an order with a tray deposit, in a company whose settings name no cash account for deposits yet, is saved with
        /// a message about its deposit's voucher and reported by the id it was saved under, not as a failed save
        /// </summary>
        [Fact]
        public void AnOrderSavedWithoutItsTrayDepositsVoucherIsReportedSaved()
        {
            int customer = db.Customer("C-K4");
            db.Sql("delete from Setup1 where Name in ('SarfaslSandoghOfBeyaneh', 'HasDefaultOfSefareshCustomer', 'DefaultCustomerIdOfSefaresh')");
            int number;
            int id = new Welvevik.MODEL.DA.SefareshCakeDA().Insert(new Welvevik.MODEL.DATA.SefareshCakeDATA
            {
                CustomerId = customer, SefareshDahandehName = "مریم", SefareshDahandehTel = "", TahivilGirandehName = "", TahivilGirandehTel = "",
                SefareshDate = DateTime.Today, SefareshTime = "10:00:00", TahvilDate = DateTime.Today, TahvilTime = "18:00:00", TahvilAddress = "", Comment = "",
                AmaniComment = "", MasoolSefareshOfCake = "", AmaniFew = 2, AmaniPrice = 30000, AmaniTotalPrice = 60000, AmaniNaghd = 60000,
                UserId = HomePageForm.CurrentUser_Data.UserId
            }, out number);
            Assert.Contains(db.Messages, m => m.Contains("سرفصل مرتبط به صندوق ، تعیین نشده است"));
            Assert.Equal(1, Count("select count(*) from SefareshCake where CustomerId = " + customer));
            Assert.Equal(Count("select SefareshCakeId from SefareshCake where CustomerId = " + customer), id);
        }
    }
}
