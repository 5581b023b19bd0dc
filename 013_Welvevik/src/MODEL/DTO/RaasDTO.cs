/*
 * Pairs a decimal MyPrice with a MyDate value as a plain two-property container.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class RaasDTO
    {
        public decimal MyPrice { get; set; }
        public DateTime MyDate { get; set; }

        public RaasDTO()
        {
        }
    }
}
