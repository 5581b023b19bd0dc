/*
 * Carries one record that pairs an invoice's date, InvoiceNumber and SanadNumber with its
 * CustomerName, Few, UOMName, Price and AnbarName. Each value sits behind a get/set property over
 * a private field, with no validation.
 */
using System;

namespace BastaneHesabha.Model.DTO
{
    public class LastProductPriceDTO
    {
        /// <summary>
        /// Unset fields keep their defaults: InvoiceDate is DateTime.MinValue, Few and Price are 0
        /// and the strings are null, so a Price of 0 cannot be told apart from one never set.
        /// </summary>
        private DateTime _InvoiceDate;
        private string _CustomerName;
        private decimal _Few;
        private string _UOMName;
        private decimal _Price;
        private string _InvoiceNumber;
        private string _SanadNumber;
        string _AnbarName;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public string UOMName
        {
            get {return _UOMName; }
            set { _UOMName = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public string InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }
        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }

        }



    }


}
