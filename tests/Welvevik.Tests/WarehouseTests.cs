using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Xunit;

namespace Welvevik.Tests
{
    [Collection("database")]
    public class WarehouseTests
    {
        readonly Database db;
        public WarehouseTests(Database db) { this.db = db; }

        [Fact]
        public void WarehouseIsSavedRenamedAndDeletedOnlyWhenEmpty()
        {
            var anbarDA = new AnbarDA();
            int id = anbarDA.InsertByDapper(new AnbarDATA { AnbarName = "انبار شعبه", AnbarAddress = "", Description = "" });
            Assert.True(id > 0, string.Join("\n", db.Messages));

            AnbarDATA read = anbarDA.GetByIdByDapper(id);
            Assert.Equal("انبار شعبه", read.AnbarName);
            read.AnbarName = "انبار شعبه دو";
            anbarDA.UpdateByDapper(read, out int code);
            Assert.Equal(0, code);
            Assert.Equal("انبار شعبه دو", anbarDA.GetByIdByDapper(id).AnbarName);

            // a product stocked in it keeps it
            int productId = System.Convert.ToInt32(db.Scalar(
                "insert into Product (ProductName, ProductCode) values (N'قند', 'P-1') select scope_identity()"));
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + id + ", " + productId + ", 0)");
            db.Messages.Clear();
            Assert.False(anbarDA.DeleteByDapper(id));
            Assert.Contains("نمی توانید آنرا حذف نمایید", db.Messages[0]);
            Assert.NotNull(anbarDA.GetByIdByDapper(id));

            db.Scalar("delete from Product_Anbar where AnbarId = " + id);
            Assert.True(anbarDA.DeleteByDapper(id));
            Assert.Null(anbarDA.GetByIdByDapper(id));
        }

        [Fact]
        public void DeletedCustomerPaperKitchenIsTakenOutOfTheSettings()
        {
            int id = System.Convert.ToInt32(db.Scalar("insert into Kitchen (KitchenName) values (N'آشپزخانه') select scope_identity()"));
            var settings = new SoftwareSettingDA();
            settings.GetIdByName("KitchenIdOfCustomerPaper");
            settings.UpdateId("KitchenIdOfCustomerPaper", id);

            Assert.True(new KitchenDA().Delete(id), string.Join("\n", db.Messages));
            Assert.Equal(0, System.Convert.ToInt32(db.Scalar("select count(*) from Kitchen where KitchenId = " + id)));
            Assert.Equal(0, settings.GetIdByName("KitchenIdOfCustomerPaper"));
        }

        [Fact]
        public void ShopNameIsSavedForItsStoreBesideAnotherStore()
        {
            db.Scalar("insert into MizanNetShopname (StoreCode, ShopnameText, ShopnameFSize) values ('1', N'شعبه', 10)");
            new MizanNetShopnameDA().InsertToMizanNetShopname(new MizanNetShopnameDATA { StoreCode = "0", ShopnameText = "فروشگاه", ShopnameFSize = 10 });
            Assert.Equal("فروشگاه", db.Scalar("select ShopnameText from MizanNetShopname where StoreCode = '0'"));
        }
    }
}
