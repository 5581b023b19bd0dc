/*
 * Six auto-properties; MobileNumber is text, so leading zeros and a plus sign are kept, and TimeIn
 * is a string separate from DateIn.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class MobileNumberDTO
    {
        public int MobileNumberId { get; set; }

        public string MobileNumber { get; set; }

        public string CustomerName { get; set; }

        public DateTime DateIn { get; set; }

        public string TimeIn { get; set; }

        public string Description { get; set; }

    }
}
