using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class Col_Moien_TafziliDATA
    {
        public string Col_Code { get; set; }
        public string Moien_Code { get; set; }
        public string Tafzili_Code { get; set; }
    }
}
