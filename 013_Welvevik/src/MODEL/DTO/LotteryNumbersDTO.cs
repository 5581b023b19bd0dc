/*
 * Five auto-properties; IsActive is a string rather than a bool, so any text or null is accepted.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class LotteryNumbersDTO
    {
        public int LotteryId { get; set; }

        public int SpeedInvoiceId { get; set; }

        public DateTime StartDate { get; set; }

        public string StartTime { get; set; }

        public string IsActive { get; set; }

    }
}
