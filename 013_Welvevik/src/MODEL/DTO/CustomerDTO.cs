/*
 * Holds a customer's identity, contact and profile fields as auto-properties that store exactly
 * what is assigned.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class CustomerDTO
    {
        public int CustomerId { get; set; }

        public string CustomerCode { get; set; }

        /// <summary>
        /// FullName is stored separately from FirstName and LastName and is not built from them
        /// here.
        /// </summary>
        public string FullName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Address { get; set; }

        public string OfficeTel { get; set; }

        public string OfficeMobile { get; set; }

        public string Description { get; set; }

        public string Email { get; set; }

        public string RegionName { get; set; }

        public string Job { get; set; }

        public DateTime ContactDate { get; set; }
    }
}
