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
