using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class KalamDATA
    {
        public int NUM { get; set; }
        public string Kalam { get; set; }
        public string SahabKalam { get; set; }
    }
}
