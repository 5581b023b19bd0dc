using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyServer
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyServer_ProductMainGroupDATA
    {
        public int ProductMainGroupId { get; set; }
        public string ProductMainGroupCode { get; set; }
        public string ProductMainGroupName { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
