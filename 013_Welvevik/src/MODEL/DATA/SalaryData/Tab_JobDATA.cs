using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.SalaryData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class Tab_JobDATA
    {
        public int Job_Id { get; set; }
        public string Job_Code { get; set; }
        public string Job_Desc { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
