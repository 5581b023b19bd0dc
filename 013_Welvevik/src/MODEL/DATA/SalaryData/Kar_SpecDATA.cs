using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.SalaryData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class Kar_SpecDATA
    {
        public string Kar_Name { get; set; }
        public string Kar_Mang { get; set; }
        public string Kar_Adrs { get; set; }
        public int Kar_Rate { get; set; }
        public long Kar_ID { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string Kar_Code { get; set; }
    }
}
