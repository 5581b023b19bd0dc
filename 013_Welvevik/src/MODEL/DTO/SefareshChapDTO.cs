/*
 * Holds one SefareshChap record: invoice ids and numbers, customer name and contact details, Sanad
 * number strings, order and Tahvil dates with separate time strings, price and Beyaneh amounts,
 * several texts and a user name. Every member is a private field behind a get/set property with no
 * checks, so values are stored and returned exactly, and none is computed from another. Unset ints
 * and decimals read 0, strings read null and dates read DateTime.MinValue.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SefareshChapDTO
    {
        /// <summary>
        /// Invoice_TolidId, InvoiceId and SefareshChapId are three separate int ids; nothing here
        /// checks them against each other.
        /// </summary>
        private int _Invoice_TolidId;
        public int Invoice_TolidId
        {
            get
            {
                return _Invoice_TolidId;
            }

            set
            {
                _Invoice_TolidId = value;
            }
        }

        private int _InvoiceId;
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


        private int _SefareshChapId;

        public int SefareshChapId
        {
            get
            {
                return _SefareshChapId;
            }

            set
            {
                _SefareshChapId = value;
            }
        }


        /// <summary>
        /// ShomarehKol is an int of its own, not derived from SefareshNumber or any other member.
        /// </summary>
        private int _ShomarehKol;
        public int ShomarehKol
        {
            get
            {
                return _ShomarehKol;
            }

            set
            {
                _ShomarehKol = value;
            }
        }


        private string _FullName;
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


        /// <summary>
        /// CustomerCode is a string, so codes keep leading zeros, and it is not tied to FullName
        /// here.
        /// </summary>
        private string _CustomerCode;

        public string CustomerCode
        {
            get
            {
                return _CustomerCode;
            }

            set
            {
                _CustomerCode = value;
            }
        }

        /// <summary>
        /// OfficeTel and OfficeMobile are strings with no format check, and both are null when
        /// unset.
        /// </summary>
        private string _OfficeTel;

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

        private string _OfficeMobile;
        public string OfficeMobile
        {
            get
            {
                return _OfficeMobile;
            }

            set
            {
                _OfficeMobile = value;
            }
        }

        private string _Address;
        public string Address
        {
            get
            {
                return _Address;
            }

            set
            {
                _Address = value;
            }
        }

        /// <summary>
        /// BeyanehSanadNumber and TolidHazinehaSanadNumber are strings, matching the string
        /// SanadNumber of SanadDTO; nothing here looks them up.
        /// </summary>
        private string _BeyanehSanadNumber;
        public string BeyanehSanadNumber
        {
            get
            {
                return _BeyanehSanadNumber;
            }

            set
            {
                _BeyanehSanadNumber = value;
            }
        }

        private string _TolidHazinehaSanadNumber;
        public string TolidHazinehaSanadNumber
        {
            get
            {
                return _TolidHazinehaSanadNumber;
            }

            set
            {
                _TolidHazinehaSanadNumber = value;
            }
        }

        /// <summary>
        /// SefareshDate is a DateTime and SefareshTime a separate string, so a clock time can sit
        /// in either, and the two are not kept in agreement.
        /// </summary>
        private DateTime _SefareshDate;
        public DateTime SefareshDate
        {
            get
            {
                return _SefareshDate;
            }

            set
            {
                _SefareshDate = value;
            }
        }

        private string _SefareshTime;

        public string SefareshTime
        {
            get
            {
                return _SefareshTime;
            }

            set
            {
                _SefareshTime = value;
            }
        }

        /// <summary>
        /// SefareshType is free text, with no fixed set of values enforced.
        /// </summary>
        private string _SefareshType;

        public string SefareshType
        {
            get
            {
                return _SefareshType;
            }

            set
            {
                _SefareshType = value;
            }
        }

        /// <summary>
        /// SefareshNumber is an int while DaftarRabetNumber below is a string, so they follow
        /// different ordering rules: 10 comes after 9 as ints, but "10" comes before "9" as ordinal
        /// strings.
        /// </summary>
        private int _SefareshNumber;
        public int SefareshNumber
        {
            get
            {
                return _SefareshNumber;
            }

            set
            {
                _SefareshNumber = value;
            }
        }

        private string _DaftarRabetNumber;

        public string DaftarRabetNumber
        {
            get
            {
                return _DaftarRabetNumber;
            }

            set
            {
                _DaftarRabetNumber = value;
            }
        }

        /// <summary>
        /// TahvilDate may precede SefareshDate and is still stored; TahvilTime is again a separate
        /// string.
        /// </summary>
        private DateTime _TahvilDate;

        public DateTime TahvilDate
        {
            get
            {
                return _TahvilDate;
            }

            set
            {
                _TahvilDate = value;
            }
        }

        private string _TahvilTime;

        public string TahvilTime
        {
            get
            {
                return _TahvilTime;
            }

            set
            {
                _TahvilTime = value;
            }
        }

        /// <summary>
        /// ReferPrice and FinalPrice are independent decimals; FinalPrice is not derived from
        /// ReferPrice or the Beyaneh amounts, so setting ReferPrice to 500 leaves FinalPrice at 0
        /// until it is set.
        /// </summary>
        private decimal _ReferPrice;

        public decimal ReferPrice
        {
            get
            {
                return _ReferPrice;
            }

            set
            {
                _ReferPrice = value;
            }
        }

        private decimal _FinalPrice;
        public decimal FinalPrice
        {
            get
            {
                return _FinalPrice;
            }

            set
            {
                _FinalPrice = value;
            }
        }


        private string _Comment;
        public string Comment
        {
            get
            {
                return _Comment;
            }

            set
            {
                _Comment = value;
            }
        }

        /// <summary>
        /// BeyanehNaghd and BeyanehCart are stored separately and are never summed or compared with
        /// FinalPrice here.
        /// </summary>
        private decimal _BeyanehNaghd;
        public decimal BeyanehNaghd
        {
            get
            {
                return _BeyanehNaghd;
            }

            set
            {
                _BeyanehNaghd = value;
            }
        }


        private decimal _BeyanehCart;
        public decimal BeyanehCart
        {
            get
            {
                return _BeyanehCart;
            }

            set
            {
                _BeyanehCart = value;
            }
        }

        /// <summary>
        /// Description, Comment and SanadCommentLine are three distinct strings; setting one does
        /// not fill the others.
        /// </summary>
        private string _Description;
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


        private string _SanadCommentLine;

        public string SanadCommentLine
        {
            get
            {
                return _SanadCommentLine;
            }

            set
            {
                _SanadCommentLine = value;
            }
        }

        /// <summary>
        /// UserName is text, null until set.
        /// </summary>
        private string _UserName;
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

        /// <summary>
        /// InvoiceTolidNumber and InvoiceNumber are ints distinct from Invoice_TolidId and
        /// InvoiceId, so an instance can carry an id without its number, and the number then reads
        /// 0.
        /// </summary>
        private int _InvoiceTolidNumber;

        public int InvoiceTolidNumber
        {
            get
            {
                return _InvoiceTolidNumber;
            }

            set
            {
                _InvoiceTolidNumber = value;
            }
        }

        private int _InvoiceNumber;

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

    }
}
