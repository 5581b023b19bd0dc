/*
 * Links a product code to an Anbar and a product. OriginalProductCode turns a null field into a
 * stored empty string on read, whereas ProductCode can stay null.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductCodeDATA
    {
        public int ProductCodeId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        private string _OriginalProductCode;
        public string OriginalProductCode { get => _OriginalProductCode == null ? _OriginalProductCode = "" : _OriginalProductCode; set => _OriginalProductCode = value; }
    }
}
