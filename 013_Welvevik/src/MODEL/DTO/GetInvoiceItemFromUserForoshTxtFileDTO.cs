/*
 * Carries one invoice item's anbar, product, summed quantity, price, discount, Maliat and Avarez,
 * each a plain property over a private field; unset decimals read as 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class GetInvoiceItemFromUserForoshTxtFileDTO
    {
        private int _AnbarId;
        private int _ProductId;
        private string _ProductCode;
        private string _ProductName;
        private decimal _SumFew;
        private decimal _Price;
        /// <summary>
        /// DiscountValue, Maliat and Avarez are stored as given; no total is derived from them
        /// here, so any net amount must be computed by the caller.
        /// </summary>
        private decimal _DiscountValue;
        private decimal _Maliat;
        private decimal _Avarez;

        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        public int ProductId { get => _ProductId; set => _ProductId = value; }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public string ProductName { get => _ProductName; set => _ProductName = value; }
        public decimal SumFew { get => _SumFew; set => _SumFew = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public decimal DiscountValue { get => _DiscountValue; set => _DiscountValue = value; }
        public decimal Maliat { get => _Maliat; set => _Maliat = value; }
        public decimal Avarez { get => _Avarez; set => _Avarez = value; }
    }
}
