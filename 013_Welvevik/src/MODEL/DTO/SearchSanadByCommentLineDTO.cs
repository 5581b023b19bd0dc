/*
 * Holds one result line that pairs a Sanad's id, number and date with a line's text, three code
 * strings, and Bed and Bes amounts. Every property is a plain pass-through to its private field,
 * so nothing is filtered, matched or computed here.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SearchSanadByCommentLineDTO
    {
        private int _SanadId;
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

        /// <summary>
        /// SanadNumber is a string, matching SanadDTO rather than the int SanadNumber1 of
        /// SanadDetailDTO.
        /// </summary>
        private string _SanadNumber;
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

        private DateTime _SanadDate;

        public DateTime SanadDate
        {
            get
            {
                return _SanadDate;
            }

            set
            {
                _SanadDate = value;
            }
        }

        /// <summary>
        /// CommentLine is stored as given; no search text or match position is kept alongside it.
        /// </summary>
        private string _CommentLine;
        public string CommentLine
        {
            get
            {
                return _CommentLine;
            }

            set
            {
                _CommentLine = value;
            }
        }

        private string _Col_Code;
        public string Col_Code
        {
            get
            {
                return _Col_Code;
            }

            set
            {
                _Col_Code = value;
            }
        }

        private string _Moien_Code;

        public string Moien_Code
        {
            get
            {
                return _Moien_Code;
            }

            set
            {
                _Moien_Code = value;
            }
        }

        private string _Tafzili_Code;

        public string Tafzili_Code
        {
            get
            {
                return _Tafzili_Code;
            }

            set
            {
                _Tafzili_Code = value;
            }
        }


        /// <summary>
        /// Bed and Bes are independent decimals defaulting to 0; a row with Bed 250 and Bes 0 stays
        /// exactly that, and no balance is formed.
        /// </summary>
        private decimal _Bed;
        public decimal Bed
        {
            get
            {
                return _Bed;
            }

            set
            {
                _Bed = value;
            }
        }

        private decimal _Bes;

        public decimal Bes
        {
            get
            {
                return _Bes;
            }

            set
            {
                _Bes = value;
            }
        }
    }
}
