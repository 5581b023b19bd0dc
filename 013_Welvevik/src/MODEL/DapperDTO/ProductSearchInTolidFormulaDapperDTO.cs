namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSearchInTolidFormulaDapperDTO
    {
        public int Product_AnbarId { set; get; }
        public int AnbarId { set; get; }
        public int ProductId { set; get; }
        public string AnbarName { set; get; }
        public string ProductMainGroupName { set; get; }
        public string ProductSubGroupName { set; get; }
        public string ProductCode { set; get; }
        public string ProductFanniCode { set; get; }
        public string ProductName { set; get; }
        public double PurchasePrice { set; get; }
        public double SalePrice { set; get; }
        public double Exist { set; get; }
    }
}
