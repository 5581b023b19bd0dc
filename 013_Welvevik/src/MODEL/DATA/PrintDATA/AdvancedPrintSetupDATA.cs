using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.PrintDATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class AdvancedPrintSetupDATA
    {
        public string GhalamStyle { get; set; }
        public int JahateNamayesh { get; set; }
        public int Pahna { get; set; }
        public string ColName { get; set; }
        public string OnvaneTitr { get; set; }
        public bool Namayesh { get; set; }
        public int Col { get; set; }
        public string GhalamName { get; set; }
        public int GhalamSize { get; set; }
        public int GhalamForeColorCode { get; set; }
        public string FieldName { get; set; }
        public int UserId { get; set; }
        public string ReportKey { get; set; }
        public string ReportNameOfUser { get; set; }
    }
}
