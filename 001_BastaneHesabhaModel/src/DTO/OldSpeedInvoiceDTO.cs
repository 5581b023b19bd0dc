/*
 * Holds a SpeedInvoiceId with a StartDate and a separate StartTime string, and this class does not
 * keep StartDate's time part and StartTime in step.
 */
using System;

namespace BastaneHesabha.Model.DTO
{
    public class OldSpeedInvoiceDTO
    {
        private int _SpeedInvoiceId;
        private DateTime _StartDate;
        private string _StartTime;

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

    }


}
