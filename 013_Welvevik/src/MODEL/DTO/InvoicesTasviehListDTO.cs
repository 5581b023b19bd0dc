/*
 * Holds one row with customer and Vaseteh ids and names, invoice id and number, two dates, two
 * decimals, an IsTasvieh flag and text fields, each in a private field behind a pass-through
 * get/set property. Fields use Int32, String and Boolean while properties use int, string and
 * bool; these are the same types, so no conversion occurs. Unset numbers read 0, IsTasvieh reads
 * false, dates read DateTime.MinValue and strings read null.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class InvoicesTasviehListDTO
    {
        private Int32 _InvoiceId;
        private Int32 _InvoiceNumber;
        /// <summary>
        /// CustomerId and CustomerName, like VasetehId and VasetehName, are set separately, so
        /// nothing here keeps an id matching its name.
        /// </summary>
        private Int32 _CustomerId;
        private string _CustomerName;
        private Int32 _VasetehId;
        private String _VasetehName;
        private DateTime _InvoiceDate;
        /// <summary>
        /// TasviehDate is non-nullable and independent of IsTasvieh. A row with IsTasvieh false
        /// still has a date, DateTime.MinValue if never set, and setting the flag does not set the
        /// date.
        /// </summary>
        private DateTime _TasviehDate;
        private decimal _TotalPrice;
        /// <summary>
        /// FNesieh and TotalPrice are separate decimals. Nothing here requires FNesieh to be at
        /// most TotalPrice or derives one from the other.
        /// </summary>
        private decimal _FNesieh;
        private Boolean _IsTasvieh;
        private string _Description;
        /// <summary>
        /// OfficeTel and VasetehTel are strings, so digits, spaces and leading zeros are kept
        /// exactly as given with no format check.
        /// </summary>
        private string _OfficeTel;
        private string _VasetehTel;

        public int InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                _InvoiceId = value;
            }
        }

        public int InvoiceNumber
        {
            get
            {
                return _InvoiceNumber;
            }
            set
            {
                _InvoiceNumber = value;
            }
        }

        public int CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                _CustomerId = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                _CustomerName = value;
            }
        }

        public int VasetehId
        {
            get
            {
                return _VasetehId;
            }
            set
            {
                _VasetehId = value;
            }
        }

        public string VasetehName
        {
            get
            {
                return _VasetehName;
            }
            set
            {
                _VasetehName = value;
            }
        }

        public DateTime InvoiceDate
        {
            get
            {
                return _InvoiceDate;
            }
            set
            {
                _InvoiceDate = value;
            }
        }

        public DateTime TasviehDate
        {
            get
            {
                return _TasviehDate;
            }
            set
            {
                _TasviehDate = value;
            }
        }

        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                _TotalPrice = value;
            }
        }

        public decimal FNesieh
        {
            get
            {
                return _FNesieh;
            }
            set
            {
                _FNesieh = value;
            }
        }

        public bool IsTasvieh
        {
            get
            {
                return _IsTasvieh;
            }
            set
            {
                _IsTasvieh = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public string OfficeTel
        {
            get
            {
                return _OfficeTel;
            }
            set
            {
                _OfficeTel = value;
            }
        }

        public string VasetehTel
        {
            get
            {
                return _VasetehTel;
            }
            set
            {
                _VasetehTel = value;
            }
        }
    }
}
