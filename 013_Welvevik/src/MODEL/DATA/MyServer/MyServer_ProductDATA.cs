using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyServer
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyServer_ProductDATA
    {
        public decimal SalePrice { get; set; }
        public bool IsActive { get; set; }
        public string Model { get; set; }
        public string P_Country { get; set; }
        public string Description { get; set; }
        public byte[] Picture { get; set; }
        public decimal VasetehPercent { get; set; }
        public int PluNo { get; set; }
        public int WeightUnit { get; set; }
        public bool Tarazoee { get; set; }
        public bool Include_MaliatAvarez { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
        public string ProductFanniCode { get; set; }
        public string BarcodeForScale { get; set; }
        public decimal PercentDiscount { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int CountryId { get; set; }
        public int BrandId { get; set; }
        public string TaminkonandehBarcode { get; set; }
        public string Taminkonandehcode { get; set; }
        public decimal AvePurchasePrice { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal LastSalePrice { get; set; }
        public decimal FirstPurchasePrice { get; set; }
        public int UserId { get; set; }
        public int ProductId { get; set; }
        public int AnbarId { get; set; }
        public int UOMId { get; set; }
        public int ProductSubGroupId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
    }
}
