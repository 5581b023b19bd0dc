/*
 * Holds one discount-code customer: names, two mobile numbers, birthday, sex index and caption,
 * first-definition branch, date, time and user, and a new-customer flag. FullName and SexCaption
 * are stored values, not derived from the other fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class DiscountCodeCusomerDapperDATA
    {

        public int DiscountCodeCusomerId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string FullName { get; set; }

        public string UsedMobileNumber { get; set; }

        public string MoarrefMobileNumber { get; set; }

        public bool HasBirthDay { get; set; }

        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue when unset; HasBirthDay is the member that
        /// can say whether a real date is present.
        /// </summary>
        public DateTime BirthDay { get; set; }

        public int SexIndex { get; set; }

        public string SexCaption { get; set; }

        public string FirstDefinedByBranchSerial { get; set; }

        public DateTime FirstDefinedDate { get; set; }

        public string FirstDefinedTime { get; set; }

        public string FirstDefinedUserName { get; set; }

        public string Description { get; set; }

        public bool IsNewCustomer { get; set; }


    }
}
