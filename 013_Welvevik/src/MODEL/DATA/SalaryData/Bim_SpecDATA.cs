using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.SalaryData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class Bim_SpecDATA
    {
        public int Job_Id { get; set; }
        public Tab_JobDATA TheTab_Job { get; set; }
        public int CustomerId { get; set; }
        public string Per_Bim { get; set; }
        public string Per_Pers { get; set; }
        public string Per_DName { get; set; }
        public string Per_IdNo { get; set; }
        public string Per_IdPl1 { get; set; }
        public DateTime Per_BDate { get; set; }
        public bool Per_Sex { get; set; }
        public bool Per_Nat { get; set; }
        public long Per_ID { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public CustomerData TheCustomer { get; set; }
    }
}
