using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.SalaryData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class Bim_WageDATA
    {
        public long Per_ID { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string Per_YY { get; set; }
        public string Per_MM { get; set; }
        public decimal Per_Wage { get; set; }
        public decimal Per_RMaz { get; set; }
    }
}
