/*
 * Holds one SMS entry of a discount-code definition: parent id, an int SMS type, message body,
 * active flag and a byte-array stamp that is null until assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class DiscountCodeSMSDapperDATA
    {

        public int DiscountCodeSMSId { get; set; }

        public int DiscountCodeId { get; set; }

        public int SmsTypeIndex { get; set; }

        public string SMSBody { get; set; }

        public bool IsActive { get; set; }

        public byte[] myTimeStamp { get; set; }


    }
}
