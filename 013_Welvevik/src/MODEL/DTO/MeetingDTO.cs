/*
 * Keeps one meeting record: numbering, start and end text, a length, day and date, subject,
 * people, place, comment and reason text, plus the user and sabt time, day and date. Every
 * property is a plain wrapper over its private field, so no value is parsed, validated or computed
 * from another. Subject, Place and Reason are kept as text here, the same names MeetingSubjectDTO,
 * MeetingPlaceDTO and MeetingReasonDTO pair with their own ids.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class MeetingDTO
    {
        private int _MeetingId;

        public int MeetingId
        {
            get { return _MeetingId; }
            set
            {
                _MeetingId = value;
            }
        }

        /// <summary>
        /// A string while DaftarNumber is an int, so only MeetingNumber keeps leading zeros.
        /// </summary>
        private string _MeetingNumber;

        public string MeetingNumber
        {
            get { return _MeetingNumber; }
            set
            {
                _MeetingNumber = value;
            }
        }

        private int _DaftarNumber;

        public int DaftarNumber
        {
            get { return _DaftarNumber; }
            set
            {
                _DaftarNumber = value;
            }
        }

        /// <summary>
        /// MeetingStatTime and MeetingEndTime are free strings never parsed here, so any format,
        /// empty or null is accepted and no order between them is checked.
        /// </summary>
        private string _MeetingStatTime;

        public string MeetingStatTime
        {
            get { return _MeetingStatTime; }
            set
            {
                _MeetingStatTime = value;
            }
        }

        private string _MeetingEndTime;

        public string MeetingEndTime
        {
            get { return _MeetingEndTime; }
            set
            {
                _MeetingEndTime = value;
            }
        }

        /// <summary>
        /// A separate int, not worked out from the start and end strings: with start 10:00 and end
        /// 11:30 it stays 0 until a caller stores a value such as 90.
        /// </summary>
        private int _MeetingTime;

        public int MeetingTime
        {
            get { return _MeetingTime; }
            set
            {
                _MeetingTime = value;
            }
        }

        private string _MeetingDay;

        public string MeetingDay
        {
            get { return _MeetingDay; }
            set
            {
                _MeetingDay = value;
            }
        }

        /// <summary>
        /// MeetingDay is a string stored apart from MeetingDate, so the two can disagree.
        /// </summary>
        private DateTime _MeetingDate;

        public DateTime MeetingDate
        {
            get { return _MeetingDate; }
            set
            {
                _MeetingDate = value;
            }
        }

        private string _Subject;

        public string Subject
        {
            get { return _Subject; }
            set
            {
                _Subject = value;
            }
        }

        private string _BossName;

        public string BossName
        {
            get { return _BossName; }
            set
            {
                _BossName = value;
            }
        }

        private string _MonshiName;

        public string MonshiName
        {
            get { return _MonshiName; }
            set
            {
                _MonshiName = value;
            }
        }

        private string _Place;

        public string Place
        {
            get { return _Place; }
            set
            {
                _Place = value;
            }
        }

        private string _MeetingComment;

        public string MeetingComment
        {
            get { return _MeetingComment; }
            set
            {
                _MeetingComment = value;
            }
        }

        private string _Reason;

        public string Reason
        {
            get { return _Reason; }
            set
            {
                _Reason = value;
            }
        }

        /// <summary>
        /// UserName and the three Sabt fields are independent; setting SabtDate does not fill
        /// SabtDay or SabtTime.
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
    }
}
