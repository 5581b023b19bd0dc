/*
 * Keeps one KartonParvandeh record: its id and position, subject and karton text, poosheh details
 * and the sabt time, day, date and user name. Each property only passes its value to and from a
 * private field, with no validation and no value derived from another.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class KartonParvandehDTO
    {
        private int _KartonParvandehId;

        public int KartonParvandehId
        {
            get { return _KartonParvandehId; }
            set
            {
                _KartonParvandehId = value;
            }
        }

        /// <summary>
        /// A separate int from the id, so the two can differ; both start at 0.
        /// </summary>
        private int _Radif;

        public int Radif
        {
            get { return _Radif; }
            set
            {
                _Radif = value;
            }
        }

        private string _MozoName;

        public string MozoName
        {
            get { return _MozoName; }
            set
            {
                _MozoName = value;
            }
        }

        /// <summary>
        /// Text rather than a number, so leading zeros and letters are kept exactly as assigned.
        /// </summary>
        private string _KartonNumber;

        public string KartonNumber
        {
            get { return _KartonNumber; }
            set
            {
                _KartonNumber = value;
            }
        }

        private int _PooshehNo;

        public int PooshehNo
        {
            get { return _PooshehNo; }
            set
            {
                _PooshehNo = value;
            }
        }

        private string _Sharh;

        public string Sharh
        {
            get { return _Sharh; }
            set
            {
                _Sharh = value;
            }
        }

        /// <summary>
        /// A single string; any structure inside it is not parsed here.
        /// </summary>
        private string _PooshehItems;

        public string PooshehItems
        {
            get { return _PooshehItems; }
            set
            {
                _PooshehItems = value;
            }
        }

        /// <summary>
        /// SabtTime and SabtDay are strings kept apart from the DateTime SabtDate, so nothing here
        /// keeps the three in agreement.
        /// </summary>
        private string _SabtTime;

        public string SabtTime
        {
            get { return _SabtTime; }
            set
            {
                _SabtTime = value;
            }
        }

        private string _SabtDay;

        public string SabtDay
        {
            get { return _SabtDay; }
            set
            {
                _SabtDay = value;
            }
        }

        private DateTime _SabtDate;

        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set
            {
                _SabtDate = value;
            }
        }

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
