/*
 * A plain row of AnbarId and ProductId with product code, names, a RowNumber and a Few quantity.
 * Each property only wraps its private field with no checks or defaults, so strings start null and
 * numbers start at zero.
 */
namespace Welvevik.MODEL.DATA
{
   public  class InvoiceItemZeroFewDATA
    {
        private int _AnbarId;
        private int _ProductId;
        private int _RowNumber;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        private decimal _Few;

        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        public int ProductId { get => _ProductId; set => _ProductId = value; }
        public int RowNumber { get => _RowNumber; set => _RowNumber = value; }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public string ProductFanniCode { get => _ProductFanniCode; set => _ProductFanniCode = value; }
        public string ProductName { get => _ProductName; set => _ProductName = value; }
        public decimal Few { get => _Few; set => _Few = value; }
    }
}
