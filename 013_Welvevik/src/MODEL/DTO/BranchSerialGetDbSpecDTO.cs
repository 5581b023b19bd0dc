using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class BranchSerialGetDbSpecDTO
    {
        public string BranchSerial { get; set; }
        public string BranchName { get; set; }
        public string ConnectionString { get; set; }
    }
}
