using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MachinDATA
    {
        public int MachinId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string MachinName { get; set; }
        public string MachinCode { get; set; }
        public string MachinPelak { get; set; }
        public decimal MachinEmptyWeight { get; set; }
        public string Description { get; set; }
    }
}
