/*
 * Groups a user's id and name with a start date and an integer count, as one row keyed by user and
 * date.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class TaeedSeparateByDateDTO
    {
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private DateTime _StartDate;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        /// <summary>
        /// An int, so the count is bounded by Int32.MaxValue and may be set negative; nothing here
        /// prevents that.
        /// </summary>
        private int _FewSpeedInvoice;
        public int FewSpeedInvoice
        {
            get { return _FewSpeedInvoice; }
            set { _FewSpeedInvoice = value; }
        }
    }
}
