/*
 * Pairs an AnbarId and a ProductId with a decimal PriceForNextYear, so one instance holds one
 * price per id pair. Nothing here stops two instances from carrying the same pair.
 */
namespace Welvevik.MODEL.DTO
{
    public class TransferInTwoDBDTO
    {
        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        private decimal _PriceForNextYear;
        public decimal PriceForNextYear
        {
            get { return _PriceForNextYear; }
            set { _PriceForNextYear = value; }
        }
    }
}
