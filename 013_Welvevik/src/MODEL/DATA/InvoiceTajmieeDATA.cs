/*
 * Carries one record of summed invoice amounts for a date: an InvoiceDate plus twelve decimal
 * totals. Each total is behind a plain property that reads and writes its private field, with no
 * calculation or validation.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceTajmieeDATA
    {
        /// <summary>
        /// InvoiceDate is a non-nullable DateTime, so an instance that is never given a date
        /// reports DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _InvoiceDate;
        /// <summary>
        /// None of the sums is derived from the others here. For example, SumTotalPrice is not
        /// recomputed from SumSubTotalPrice, SumTotalDiscount and SumTotalCharge, so each total
        /// must be set directly, and all start at 0.
        /// </summary>
        private decimal _SumFNaghd;
        private decimal _SumFcart;
        private decimal _SumFCheck;
        private decimal _SumFNesieh;
        private decimal _SumBon;
        private decimal _SumSubTotalPrice;
        private decimal _SumTotalDiscount;
        private decimal _SumTotalCharge;
        private decimal _SumTotalPrice;
        private decimal _SumTotalProduct;
        private decimal _SumMaliat;
        private decimal _SumAvarez;




        public DateTime InvoiceDate { get => _InvoiceDate; set => _InvoiceDate = value; }
        public decimal SumFNaghd { get => _SumFNaghd; set => _SumFNaghd = value; }
        public decimal SumFcart { get => _SumFcart; set => _SumFcart = value; }
        public decimal SumFCheck { get => _SumFCheck; set => _SumFCheck = value; }
        public decimal SumFNesieh { get => _SumFNesieh; set => _SumFNesieh = value; }
        public decimal SumBon { get => _SumBon; set => _SumBon = value; }
        public decimal SumSubTotalPrice { get => _SumSubTotalPrice; set => _SumSubTotalPrice = value; }
        public decimal SumTotalDiscount { get => _SumTotalDiscount; set => _SumTotalDiscount = value; }
        public decimal SumTotalCharge { get => _SumTotalCharge; set => _SumTotalCharge = value; }
        public decimal SumTotalPrice { get => _SumTotalPrice; set => _SumTotalPrice = value; }
        public decimal SumTotalProduct { get => _SumTotalProduct; set => _SumTotalProduct = value; }
        public decimal SumMaliat { get => _SumMaliat; set => _SumMaliat = value; }
        public decimal SumAvarez { get => _SumAvarez; set => _SumAvarez = value; }






    }



}
