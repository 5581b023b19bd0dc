/*
 * Carries one invoice-item row for a pick grid: a long InvoiceItemId, store, product and unit ids,
 * group names, code, name, quantity, unit name, price and description. Every property is a private
 * field behind a getter and setter with no logic, so an unfilled row reads as zero ids and amounts
 * and null strings. The four ids carry no Display caption, while the descriptive members do.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SelectProductFromListUPGridXYDTO
    {
        /// <summary>
        /// A long, unlike the int ids below, so it can hold values beyond the int range.
        /// </summary>
        private long _InvoiceItemId;
        public long InvoiceItemId
        {
            get { return _InvoiceItemId; }
            set { _InvoiceItemId = value; }
        }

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

        /// <summary>
        /// UOMId and UOMName are independent; setting one does not update the other.
        /// </summary>
        private int _UOMId;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private string _ProductMainGroupName;
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _ProductCode;
        [Display(Name = "کد کالا")]
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductName;
        [Display(Name = "نام کالا")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Few and Price are stored separately, and the class computes no line total from them;
        /// both are decimals, so fractional quantities are kept.
        /// </summary>
        private decimal _Few;
        [Display(Name = "تعداد")]
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private string _UOMName;
        [Display(Name = "نام واحد")]
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        private decimal _Price;
        [Display(Name = "قیمت")]
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _Description;
        [Display(Name = "توضیحات")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

    }
}
