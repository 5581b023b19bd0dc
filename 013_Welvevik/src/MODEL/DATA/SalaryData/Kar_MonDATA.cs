using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.SalaryData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class Kar_MonDATA
    {
        public decimal Mon_TTotl { get; set; }
        public decimal Mon_BimK { get; set; }
        public decimal Mon_BimF { get; set; }
        public decimal Mon_BimB { get; set; }
        public bool Mon_LType { get; set; }
        public long Mon_Disk { get; set; }
        public decimal Mon_Bimh { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public long Mon_Kar_ID { get; set; }
        public Kar_SpecDATA TheKar_Spec { get; set; }
        public string Mon_YY { get; set; }
        public string Mon_MM { get; set; }
        public string Mon_Seq { get; set; }
        public string MonPym { get; set; }
        public long Mon_Bimeh { get; set; }
        public long Mon_Tdd { get; set; }
        public decimal Mon_TRooz { get; set; }
        public decimal Mon_TMah { get; set; }
        public decimal Mon_TMaz { get; set; }
        public decimal Mon_TMash { get; set; }
        public long ID { get; set; }
    }
}
