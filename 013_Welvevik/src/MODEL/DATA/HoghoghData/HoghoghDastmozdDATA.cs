using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.HoghoghData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class HoghoghDastmozdDATA
    {
        public int HoghoghDastmozdId { get; set; }
        public IList<HoghoghDastmozdItemDATA> TheHoghoghDastmozdItem { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public DateTime TanzimDate { get; set; }
        public decimal MoafAzMaliatValue { get; set; }
        public decimal ZaribMaliat { get; set; }
        public decimal SaghfeBimeh { get; set; }
        public int UserId { get; set; }
        public string Description { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
