/*
 * Keeps one row of LastProductPrice values: a date and customer name, a quantity with its unit,
 * price, invoice and sanad numbers as text, the anbar name and two discount figures. Every
 * property stores and returns its backing field unchanged, with no calculation between fields.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class LastProductPriceDTO
    {
        private DateTime _InvoiceDate;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set
            {
                _InvoiceDate = value;
            }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set
            {
                _CustomerName = value;
            }
        }

        private decimal _Few;

        public decimal Few
        {
            get { return _Few; }
            set
            {
                _Few = value;
            }
        }

        private string _UOMName;

        public string UOMName
        {
            get { return _UOMName; }
            set
            {
                _UOMName = value;
            }
        }

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set
            {
                _Price = value;
            }
        }

        /// <summary>
        /// A string here, unlike the int in InvoiceXYDTO, so an unset number is null rather than 0.
        /// </summary>
        private string _InvoiceNumber;

        public string InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set
            {
                _InvoiceNumber = value;
            }
        }

        private string _SanadNumber;

        public string SanadNumber
        {
            get { return _SanadNumber; }
            set
            {
                _SanadNumber = value;
            }
        }

        private string _AnbarName;

        public string AnbarName
        {
            get { return _AnbarName; }
            set
            {
                _AnbarName = value;
            }
        }

        /// <summary>
        /// DiscountPercent and DiscountValue are stored separately and neither is derived from
        /// Price: with Price 1000 and DiscountPercent 10, DiscountValue stays 0 until the caller
        /// sets 100.
        /// </summary>
        private decimal _DiscountPercent;

        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set
            {
                _DiscountPercent = value;
            }
        }

        private decimal _DiscountValue;

        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set
            {
                _DiscountValue = value;
            }
        }

    }
}
