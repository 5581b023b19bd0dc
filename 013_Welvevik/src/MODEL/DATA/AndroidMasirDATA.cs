using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class AndroidMasirDATA
    {
        public int MasirId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string MasirCode { get; set; }
        public string MasirName { get; set; }
        public string MasirAliasName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}
