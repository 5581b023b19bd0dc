using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class CheckPrintTarhSettingItemsDATA
    {
        public int CheckPrintTarhSettingId { get; set; }
        public int CheckPrintTarhSettingItemsId { get; set; }
        public int Radif { get; set; }
        public string GhalamName { get; set; }
        public int GhalamSize { get; set; }
        public string GhalamStyle { get; set; }
        public bool Namayesh { get; set; }
        public int JahateNamayesh { get; set; }
        public int Witdh { get; set; }
        public int Height { get; set; }
        public int FromLeft { get; set; }
        public int FromTop { get; set; }
    }
}
