/*
 * Describes one row of a product-serial history: the serial and ShenasehRahgiri, product codes and
 * name, a price, the operation type, AnbarName, counterparty, date, time and user. Each property
 * is backed by a private field and tagged with a DataAnnotations Display attribute whose Persian
 * Name gives a caption that data-bound grids and views can show in place of the property name. The
 * class does no computing; rows are filled from outside and read back as set.
 */
namespace Welvevik.MODEL.DTO
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Every property here is text or a single value, so the class holds a flattened row rather
    /// than links to other objects.
    /// </summary>
    public class ProductSerialKardexDTO
    {
        private string _ProductSerial;
        private string _ShenasehRahgiri;
        private string _Description;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        private decimal _Price;
        private string _InvoiceType;
        private string _AnbarName;
        private string _CustomerName;
        /// <summary>
        /// A DateTime field defaults to DateTime.MinValue, so a row whose date is never assigned
        /// shows that value rather than being empty.
        /// </summary>
        private DateTime _InvoiceDate;
        private string _TimeUser;
        private string _UserName;

        /// <summary>
        /// Display(Name) only changes the caption a consumer shows; the property name stays the key
        /// used in code and binding.
        /// </summary>
        [Display(Name = "سریال کالا")]
        public string ProductSerial
        {
            get { return _ProductSerial; }
            set { _ProductSerial = value; }
        }

        [Display(Name = "شناسه رهگیری")]
        public string ShenasehRahgiri
        {
            get { return _ShenasehRahgiri; }
            set { _ShenasehRahgiri = value; }
        }

        [Display(Name = "توضیحات")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        [Display(Name = "کد کالا")]
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        [Display(Name = "نام کالا")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Price is decimal, so amounts keep exact decimal digits with no float rounding.
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// InvoiceType is free text here; no enumeration limits what value can be stored.
        /// </summary>
        [Display(Name = "نوع عملیات")]
        public string InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        [Display(Name = "نام انبار")]
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        [Display(Name = "نام طرف حساب")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        /// <summary>
        /// InvoiceDate is a non-nullable DateTime, so it can never be null; unset it reads as
        /// DateTime.MinValue.
        /// </summary>
        [Display(Name = "تاریخ")]
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        /// <summary>
        /// The time is held as a string apart from InvoiceDate, so the two are never combined or
        /// checked against each other here.
        /// </summary>
        [Display(Name = "زمان")]
        public string TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }

        [Display(Name = "نام کاربر")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public ProductSerialKardexDTO()
        {
        }
    }
}
