using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyServer
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyServer_ProductCodesDATA
    {
        public string OriginalProductCode { get; set; }
        public int ProductCodeId { get; set; }
        public string ProductCode { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
    }
}
