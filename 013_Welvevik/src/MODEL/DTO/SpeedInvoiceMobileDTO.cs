/*
 * Links a mobile number and a first and last name to a SpeedInvoiceId with its start date and
 * time, using plain pass-through properties.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SpeedInvoiceMobileDTO
    {
        private int _SpeedInvoiceMobileId;
        /// <summary>
        /// This int has the same type as SpeedInvoiceDTO.SpeedInvoiceId; no existence check is done
        /// here, and an unset value reads as 0.
        /// </summary>
        private int _SpeedInvoiceId;
        private DateTime _StartDate;
        /// <summary>
        /// The time is a separate string; nothing combines it with StartDate.
        /// </summary>
        private string _StartTime;
        private string _Mobile;
        private string _FirstName;
        private string _LastName;

        public int SpeedInvoiceMobileId
        {
            get => _SpeedInvoiceMobileId;
            set => _SpeedInvoiceMobileId = value;
        }

        public int SpeedInvoiceId
        {
            get => _SpeedInvoiceId;
            set => _SpeedInvoiceId = value;
        }

        public DateTime StartDate
        {
            get => _StartDate;
            set => _StartDate = value;
        }

        public string StartTime
        {
            get => _StartTime;
            set => _StartTime = value;
        }

        public string Mobile
        {
            get => _Mobile;
            set => _Mobile = value;
        }

        public string FirstName
        {
            get => _FirstName;
            set => _FirstName = value;
        }

        public string LastName
        {
            get => _LastName;
            set => _LastName = value;
        }
    }
}
