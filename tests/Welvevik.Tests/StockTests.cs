using System;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Xunit;

namespace Welvevik.Tests
{
    [Collection("database")]
    public class StockTests
    {
        readonly Database db;
        public StockTests(Database db) { this.db = db; }

        int Id(string insert) => Convert.ToInt32(db.Scalar(insert + " select scope_identity()"));

        [Fact]
        public void ProductIsSavedInItsWarehouseAndReadBack()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار کالا')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'مواد غذایی', '01')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId, ProductSubGroupCode) values (N'قند و شکر', " + main + ", '0101')");
            int uom = Id("insert into UOM (UOMName) values (N'کیلو')");
            var product = new ProductData
            {
                AnbarId = anbar, UOMId = uom, ProductCode = "P-500", ProductName = "شکر", SalePrice = 1200, IsActive = true,
                P_Country = "", Description = "", ProductFanniCode = "", BarcodeForScale = "", Makan = "",
                ProductSize = "", ProductColor = "", Jens = ""
            };
            product.theProductSubGroup.ProductSubGroupId = sub;

            int productAnbarId = new Product_AnbarDA().Insert1(new Product_AnbarDATA { AnbarId = anbar, Exist = 5, FirstExist = 5, FirstDate = DateTime.Today, TheProduct = product });
            Assert.True(productAnbarId > 0, string.Join("\n", db.Messages));
            Product_AnbarDATA read = new Product_AnbarDA().GetByIdByDapper(productAnbarId);
            Assert.Equal(5m, read.Exist);
            ProductData readProduct = new ProductDA().GetByIdByDapper(read.ProductId);
            Assert.Equal("P-500", readProduct.ProductCode);
            Assert.Equal("شکر", readProduct.ProductName);
            Assert.Equal(1200m, readProduct.SalePrice);
        }

        [Fact]
        public void StockCountIsSavedWithItsCountedQuantitiesAndKeepsItsProduct()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار شمارش')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'لوازم')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'لوازم', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId) values (N'لیوان', 'P-600', " + uom + ", " + anbar + ", " + sub + ")");
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");

            var count = new AnbarGardaniDATA { SabtDate = DateTime.Today, UserId = 1, Description = "شمارش پایان سال", ExistDate = DateTime.Today };
            count.TheAnbarGardaniItem.Add(new AnbarGardaniItemDATA { AnbarId = anbar, ProductId = product, ProductCode = "P-600", ProductFanniCode = "", Exist = 10, Shomaresh = 7 });
            var anbarGardaniDA = new AnbarGardaniDA();
            int id = anbarGardaniDA.Insert(count);

            Assert.True(id > 0, string.Join("\n", db.Messages));
            AnbarGardaniDATA read = anbarGardaniDA.GetAnbarGardaniSimpleByDapper(id);
            Assert.Equal("شمارش پایان سال", read.Description);
            Assert.False(read.TaeedShodeh);
            var item = Assert.Single(read.TheAnbargardaniItemGridByDapper);
            Assert.Equal(10m, item.Exist);
            Assert.Equal(7m, item.Shomaresh);

            db.Messages.Clear();
            Assert.False(new Product_AnbarDA().Delete(anbar, product));
            Assert.Contains("انبارگردانی", string.Join("\n", db.Messages));
        }

        int Product(string code, string name, string columns, string values)
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار " + code + "')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'" + code + "')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'" + code + "', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId" + columns + ") values (N'" + name + "', '" + code + "', " + uom + ", " + anbar + ", " + sub + values + ")");
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 1)");
            return product;
        }

        [Fact]
        public void HandheldMenuListsTheProductsOfItsButtons()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار منو')");
            int product = Id("insert into Product (ProductName, ProductCode, AnbarId) values (N'چای', 'P-825', " + anbar + ")");
            int productAnbar = Id("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 0)");
            int menu = Id("insert into PPC_ProductMenu (TabName, TabOrder, IsActive) values (N'منو 825', 1, 1)");
            var itemDA = new PPC_ProductMenuItemDA();
            Assert.False(itemDA.Insert(new PPC_ProductMenuItemDATA { PPC_ProductMenuId = menu, ButtonNo = 1, Product_AnbarID = productAnbar, ProductCode = "P-825", ProductMinName = "چای", IsActive = true }));

            var rows = itemDA.FindAllProduct(menu).Tables["PPC_ProductMenuItem"].Rows;
            Assert.Equal(1, rows.Count);
            var listed = rows[0];
            Assert.Equal(product, Convert.ToInt32(listed["ProductId"]));
            Assert.Equal("چای", listed["ProductName"]);
        }

        [Fact]
        public void ProductNameSearchOfAnyWordIgnoresATrailingBlank()
        {
            Product("P-710", "زعفران قائنات", "", "");
            Product("P-711", "چای سیاه", "", "");
            var found = new ProductDA().FindProductSearchByPartialProductNameInInvoiceFDTOByDapper("زعفران ", false);
            Assert.NotEmpty(found);
            Assert.All(found, p => Assert.Equal("P-710", p.ProductCode));
        }

        [Fact]
        public void ProductListTakesAFixedDiscountOffTheSalePrice()
        {
            Product("P-712", "عسل", ", SalePrice, ForceDiscountByValue, DiscountValue", ", 1000, 1, 150");
            System.Data.DataTable list = new ProductDA().FindAllProduct(" WHERE dbo.Product.ProductCode = 'P-712'").Tables["Product"];
            Assert.Equal(850m, Convert.ToDecimal(list.Rows[0]["SalePriceAfterDiscount"]));
        }

        [Fact]
        public void DiscountTicketOfAProductWithoutADiscountPercentShowsItsSalePrice()
        {
            Product("P-713", "کره", ", SalePrice, PercentDiscount", ", 1000, NULL");
            var tickets = new ProductDA().FindTicketDiscountDTO(" WHERE dbo.Product.ProductCode = 'P-713'");
            Assert.Equal(1000m, Assert.Single(tickets).StorePrice);
        }

        [Fact]
        public void WarehouseListShowsAProductThatHasNoOpeningDate()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار فهرست')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'نوشیدنی')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'آبمیوه', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'بطری')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice) values (N'آب سیب', 'P-700', " + uom + ", " + anbar + ", " + sub + ", 900)");
            db.Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 4)");

            var item = Assert.Single(new Product_AnbarDA().FindDTO(" where dbo.Product_Anbar.ProductId = " + product));
            Assert.Equal(4m, item.Exist);
        }
    }
}
