using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the warehouse and chart-of-accounts lists: open on rows, new/edit/delete through their forms </summary>
    [Collection("screens")]
    public class StoreTests
    {
        readonly Screens db;
        public StoreTests(Screens db) { this.db = db; }

        [Fact]
        public void WarehousesAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            db.Sql("insert into Anbar (AnbarName, AnbarAddress, Description) values (N'انبار اصلی', N'', N'')");
            var list = Open(new AnbarList(false));
            Assert.Contains("انبار اصلی", Column(list, "AnbarName"));
            db.SavedRound<AnbarForm>(list, "AnbarName", "textEdit_AnbarName", "انبار اصلی", "انبار دوم", "انبار سوم");
        }

        [Fact]
        public void HeadingsAreAddedUnderTheirParentRenamedAndDeleted()
        {
            // a new heading is made in the simple chart form under its col heading and renamed in the name form
            var list = Open(new SarfaslList(false, 0));
            Focus(list, "SarfaslName", "موجودی نقد");
            int cash = System.Convert.ToInt32(Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").GetFocusedRowCellValue("SarfaslId"));
            NewEditDelete<MySimpleBaseFixedForm>(list, "SarfaslName", "textEdit_SarfaslName", "صندوق دوم", "صندوق فروشگاه",
                form => { if (form is SarfaslSimpleForm) Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUpEdit_Parent").EditValue = cash; });
        }
    }
}
