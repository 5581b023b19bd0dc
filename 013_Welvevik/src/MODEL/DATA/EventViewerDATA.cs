/*
 * Carries one event's fields as plain properties backed by private fields, with no validation or
 * logic of its own.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class EventViewerDATA
    {
        private int _EventId;

        public int EventId
        {
            get { return _EventId; }
            set { _EventId = value; }
        }

        /// <summary>
        /// EventDate is an int while SabtDate is a DateTime, and no conversion between them happens
        /// here, so the encoding of the int is up to the code that fills it.
        /// </summary>
        private int _EventDate;

        public int EventDate
        {
            get { return _EventDate; }
            set { _EventDate = value; }
        }

        private string _EventName;

        public string EventName
        {
            get { return _EventName; }
            set { _EventName = value; }
        }

        private string _EventPlace;

        public string EventPlace
        {
            get { return _EventPlace; }
            set { _EventPlace = value; }
        }

        /// <summary>
        /// FromHour and ToHour are unconstrained strings, and nothing here checks their format or
        /// that one comes before the other.
        /// </summary>
        private string _FromHour;

        public string FromHour
        {
            get { return _FromHour; }
            set { _FromHour = value; }
        }

        private string _ToHour;

        public string ToHour
        {
            get { return _ToHour; }
            set { _ToHour = value; }
        }

        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        private DateTime _SabtDate;

        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private string _SabtTime;

        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// The getter hands back the same array instance the setter received, so edits to its bytes
        /// show through this object.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
