using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class CityDATA
    {
        public int CityCode { get; set; }
        public int StateCode { get; set; }
        public string StateName { get; set; }
        public string CityName { get; set; }
    }
}
