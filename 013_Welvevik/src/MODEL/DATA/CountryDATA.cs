using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class CountryDATA
    {
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public int CountryId { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
