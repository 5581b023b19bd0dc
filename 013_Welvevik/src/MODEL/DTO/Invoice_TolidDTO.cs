/*
 * Keeps a flat, display-ready view of one Invoice_Tolid record: one id, number and date values,
 * product and grouping names as text, three decimals and several free-text fields. Every property
 * only stores and returns its backing field, so nothing ties the names to any record or checks the
 * numbers. The date and the time are kept apart, with InvoiceDate a DateTime and InvoiceTime a
 * string whose format nothing enforces.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Only Invoice_TolidId is an id; product, anbar and group appear as plain strings, so this
    /// type holds no link back to their records.
    /// </summary>
    public class Invoice_TolidDTO
    {
        private int _Invoice_TolidId;

        public int Invoice_TolidId
        {
            get { return _Invoice_TolidId; }
            set
            {
                _Invoice_TolidId = value;
            }
        }

        private int _InvoiceNumber;

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set
            {
                _InvoiceNumber = value;
            }
        }

        private DateTime _InvoiceDate;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set
            {
                _InvoiceDate = value;
            }
        }

        /// <summary>
        /// Never parsed here, so any text, empty or null is accepted; joining it with InvoiceDate
        /// is left to the caller.
        /// </summary>
        private string _InvoiceTime;

        public string InvoiceTime
        {
            get { return _InvoiceTime; }
            set
            {
                _InvoiceTime = value;
            }
        }

        private string _ProductName;

        public string ProductName
        {
            get { return _ProductName; }
            set
            {
                _ProductName = value;
            }
        }

        private string _ProductCode;

        public string ProductCode
        {
            get { return _ProductCode; }
            set
            {
                _ProductCode = value;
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

        private string _ProductMainGroupName;

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set
            {
                _ProductMainGroupName = value;
            }
        }

        private string _ProductSubGroupName;

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set
            {
                _ProductSubGroupName = value;
            }
        }

        /// <summary>
        /// Few, Price and AvePurchasePrice are independent decimals: none is computed from another,
        /// and zero or negative values pass through unchecked.
        /// </summary>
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
        /// Holds whatever value is assigned; no averaging happens in this type.
        /// </summary>
        private decimal _AvePurchasePrice;

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set
            {
                _AvePurchasePrice = value;
            }
        }

        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set
            {
                _Comment = value;
            }
        }

        /// <summary>
        /// P_Country and Model are plain strings that start null and accept any text.
        /// </summary>
        private string _P_Country;

        public string P_Country
        {
            get { return _P_Country; }
            set
            {
                _P_Country = value;
            }
        }

        private string _Model;

        public string Model
        {
            get { return _Model; }
            set
            {
                _Model = value;
            }
        }

        /// <summary>
        /// Starts null like the other strings and is not tied to any user id in this type.
        /// </summary>
        private string _UserName;

        public string UserName
        {
            get { return _UserName; }
            set
            {
                _UserName = value;
            }
        }

    }
}
