/*
 * Carries a customer's id, name, mobile number and BirthDay. BirthDay is non-nullable, so an unset
 * value reads as DateTime.MinValue.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class CustomerBirthdayMessageDTO
    {
        public int CustomerId { get; set; }

        public string FullName { get; set; }

        public string OfficeMobile { get; set; }

        public DateTime BirthDay { get; set; }
    }
}
