using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.SalaryData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class Kar_WorkDATA
    {
        public DateTime Wor_SDate { get; set; }
        public bool HasWor_EDate { get; set; }
        public DateTime Wor_EDate { get; set; }
        public bool Wor_Flag { get; set; }
        public int Job_Id { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public long ID { get; set; }
        public Kar_MonDATA TheKar_Mon { get; set; }
        public long Per_ID { get; set; }
        public Bim_SpecDATA TheBim_Spec { get; set; }
        public Tab_JobDATA TheTab_Job { get; set; }
        public string Wor_Pym { get; set; }
        public int Wor_Days { get; set; }
        public decimal Wor_Wage { get; set; }
        public decimal Wor_TotW { get; set; }
        public decimal Wor_RMaz { get; set; }
        public decimal Wor_TotE { get; set; }
        public decimal Wor_TotM { get; set; }
        public decimal Wor_TotH { get; set; }
        public decimal Wor_BimK { get; set; }
        public bool HasWor_SDate { get; set; }
    }
}
