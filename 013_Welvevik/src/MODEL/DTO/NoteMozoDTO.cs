/*
 * Holds one NoteMozo entry: an id, a name, a Sabt day, time and date, and a user name, each behind
 * a plain getter and setter.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class NoteMozoDTO
    {
        private int _NoteMozoId;
        public int NoteMozoId
        {
            get { return _NoteMozoId; }
            set { _NoteMozoId = value; }
        }

        private string _NoteMozoName;
        public string NoteMozoName
        {
            get { return _NoteMozoName; }
            set { _NoteMozoName = value; }
        }

        /// <summary>
        /// SabtDay and SabtTime are strings while SabtDate is a DateTime. They are filled
        /// separately, and nothing here checks that they describe the same moment.
        /// </summary>
        private string _SabtDay;
        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }

        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }


    }
}
