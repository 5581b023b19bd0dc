/*
 * Holds one line of a Sanad: its own long SanadDetailId, an int SanadId, numbering and date, three
 * code strings, line text, and the Bed and Bes amounts. Properties only store and return values;
 * no total, balance or code combination is computed here.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SanadDetailDTO
    {
        /// <summary>
        /// SanadDetailId is long while SanadId is int, so detail identifiers can go past
        /// int.MaxValue (2,147,483,647) where Sanad identifiers cannot.
        /// </summary>
        private long _SanadDetailId;
        public long SanadDetailId
        {
            get
            {
                return _SanadDetailId;
            }

            set
            {
                _SanadDetailId = value;
            }
        }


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
        /// SanadNumber1 and SanadNumber2 are ints here, unlike the string SanadNumber in SanadDTO,
        /// so they keep no leading zeros: 0012 and 12 are the same value.
        /// </summary>
        private int _SanadNumber1;
        public int SanadNumber1
        {
            get
            {
                return _SanadNumber1;
            }

            set
            {
                _SanadNumber1 = value;
            }
        }


        private int _SanadNumber2;
        public int SanadNumber2
        {
            get
            {
                return _SanadNumber2;
            }

            set
            {
                _SanadNumber2 = value;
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
        /// Col_Code, Moien_Code and Tafzili_Code are separate strings; nothing joins them or checks
        /// that they belong together.
        /// </summary>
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


        /// <summary>
        /// Bed and Bes are decimals stored independently, so a line with both nonzero, or both 0,
        /// is accepted, and no difference between them is kept.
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
