using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the restaurant's screens, opened as the menu opens them </summary>
    [Collection("screens")]
    public class RestaurantScreenTests
    {
        readonly Screens db;
        public RestaurantScreenTests(Screens db) { this.db = db; }

        /// <summary> menu job 31: the line comments of restaurant invoices; an empty or (answered Cancel) repeated comment is not saved </summary>
        [Fact]
        public void InvoiceLineCommentsAreKeptThroughTheirList()
        {
            db.Sql("insert into RestInvoiceComment (RestInvoiceCommentId, RestInvoiceComment, PriceAddedValue) values (1, N'بدون نمک', 0)");
            var list = Open(new RestInvoiceCommentList(false));
            Assert.Contains("بدون نمک", Column(list, "RestInvoiceComment"));
            db.SavedRound<RestInvoiceCommentForm>(list, "RestInvoiceComment", "textEdit_RestInvoiceComment", "بدون نمک", "تند", "کم تند");
        }

        /// <summary>
        /// a product menu button's form, as the menu designer opens it for an empty button: a confirm refused for an empty
        /// short name does not stop Delete (answered Yes) from closing it with the button's removal asked
        /// </summary>
        [Fact]
        public void MenuButtonIsDeletedAfterARefusedConfirm()
        {
            db.Sql(@"insert into UOM (UOMName) values (N'لیوان')
insert into Anbar (AnbarName) values (N'بار')
insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'نوشیدنی', 'N')
insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId, ProductSubGroupCode) select N'گرم', max(ProductMainGroupId), 'N' from ProductMainGroup
insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive, ProductSubGroupId) select N'چای', 'N-1', max(UOMId), max(AnbarId), 20000, 1, (select max(ProductSubGroupId) from ProductSubGroup) from UOM, Anbar
insert into Product_Anbar (AnbarId, ProductId, Exist) select AnbarId, ProductId, 0 from Product where ProductCode = 'N-1'");
            bool stuck = false;
            using (var form = new RestMenuItemProductForm(new Welvevik.MODEL.DATA.Rest_ProductMenuDATA { Rest_ProductMenuId = 1, TabName = "نوشیدنی" }, 1))
            {
                Dialog<RestMenuItemProductForm>(() => form.ShowDialog(), f =>
                {
                    Get<TextEdit>(f, "textEdit_ProductMinName").Text = "";
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                    db.Answer = DialogResult.Yes;
                    Get<SimpleButton>(f, "simpleButton_Delete").PerformClick();
                    db.Answer = DialogResult.OK;
                }, f => { stuck = true; Get<SimpleButton>(f, "simpleButton_Enseraf").PerformClick(); });
                Assert.Contains(db.Messages, m => m.Contains("نام اختصاری کالا نمی تواند خالی باشد"));
                Assert.False(stuck, "the form stays open after Delete");
                Assert.True(form.DelClick);
            }
        }

        /// <summary>
        /// menu job 65: a guest's reception is entered through the reception list's form, which works out the stay's
        /// price and takes it in cash; one without its reception number is refused; then it is deleted. The job is
        /// offered once the opening period has ended (the main window hides it before): the reception's voucher is
        /// checked against the opening voucher (voucher 1) that ending the period makes
        /// </summary>
        [Fact]
        public void GuestReceptionIsKeptThroughItsList()
        {
            db.Customer("C-H1");
            db.Sql("if not exists (select * from Sanad where SanadId = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            db.Sql(@"insert into Room (RoomNumber, RoomPriceInOneDay, FewTakht, RoomStatus, SarfaslIdForRent) select '101', 500000, 2, 0, max(SarfaslId) from Sarfasl
insert into RoomPazireshType (RoomPazireshTypeName) values (N'عادی')");
            var list = Open(new ReceptionList(false));
            bool refused = false;
            Press<ReceptionForm>(list, "barButtonItem_New", form => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(), form =>
            {
                refused = true;
                Get<TextEdit>(form, "textEdit_PazireshNumber").EditValue = "7";
                Get<SpinEdit>(form, "spinEdit_FewEghamat").EditValue = 3;
                Assert.Equal(1500000m, Convert.ToDecimal(Get<TextEdit>(form, "textEdit_FNaghd").EditValue));
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.True(refused, "a reception without its number is refused");
            Assert.True(Column(list, "PazireshNumber").Contains("7"), string.Join("\n", db.Messages));

            Focus(list, "PazireshNumber", "7");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain("7", Column(list, "PazireshNumber"));
            list.Close();
        }
    }
}
