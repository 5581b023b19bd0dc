/*
 * Gathers the ids, number, date, totals and display strings of one InvoiceId in private fields
 * exposed through plain get/set properties. Nothing is computed: TotalProduct and TotalPrice are
 * stored as given and are not derived from any item list, so the code that fills an instance must
 * keep them consistent. Unset ids and totals read 0, InvoiceDate reads DateTime.MinValue and
 * strings read null.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class InvoiceDTO
    {
        private int _InvoiceId;
        /// <summary>
        /// The integer ids CustomerId, StatusId, SanadId and UserId sit beside strings such as
        /// FullName, SanadNumber and UserName. Each is set independently, so an id and its text can
        /// disagree.
        /// </summary>
        private int _CustomerId;
        private int _StatusId;
        private int _SanadId;
        private int _UserId;
        /// <summary>
        /// InvoiceType is a string here, whereas InvoiceFromMarkazDTO and InvoiceIdInvoiceTypeDTO
        /// hold InvoiceType as char, so moving a value between them needs an explicit conversion.
        /// </summary>
        private string _InvoiceType;
        private int _InvoiceNumber;
        private DateTime _InvoiceDate;
        /// <summary>
        /// TimeUser is a plain string held apart from InvoiceDate, and nothing here combines the
        /// two.
        /// </summary>
        private string _TimeUser;
        /// <summary>
        /// TotalProduct and TotalPrice are decimal, so sums keep exact base-10 digits; neither has
        /// a range check.
        /// </summary>
        private decimal _TotalProduct;
        private decimal _TotalPrice;
        private string _FullName;
        /// <summary>
        /// SanadNumber is a string while SanadId is an int, so a value with leading zeros or
        /// non-digit characters is kept exactly as given.
        /// </summary>
        private string _SanadNumber;
        private string _UserName;
        private string _Description;
        /// <summary>
        /// ExtraComment and Description are separate strings, and neither has a null-to-empty
        /// fallback.
        /// </summary>
        private string _ExtraComment;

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

        public int StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                _StatusId = value;
            }
        }

        public int SanadId
        {
            get
            {
                return _SanadId;
            }
            set
            {
                _SanadId = value;
            }
        }

        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }

        public string InvoiceType
        {
            get
            {
                return _InvoiceType;
            }
            set
            {
                _InvoiceType = value;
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

        public string TimeUser
        {
            get
            {
                return _TimeUser;
            }
            set
            {
                _TimeUser = value;
            }
        }

        public decimal TotalProduct
        {
            get
            {
                return _TotalProduct;
            }
            set
            {
                _TotalProduct = value;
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

        public string FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                _FullName = value;
            }
        }

        public string SanadNumber
        {
            get
            {
                return _SanadNumber;
            }
            set
            {
                _SanadNumber = value;
            }
        }

        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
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

        public string ExtraComment
        {
            get
            {
                return _ExtraComment;
            }
            set
            {
                _ExtraComment = value;
            }
        }
    }
}
