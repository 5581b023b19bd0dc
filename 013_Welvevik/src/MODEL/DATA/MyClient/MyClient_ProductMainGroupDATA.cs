using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyClient
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyClient_ProductMainGroupDATA
    {
        public int ProductMainGroupId { get; set; }
        public string ProductMainGroupCode { get; set; }
        public string ProductMainGroupName { get; set; }
    }
}
