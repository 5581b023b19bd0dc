using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.HoghoghData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class HoghoghColFormulDefaultDATA
    {
        public int HoghoghColumnId { get; set; }
        public int IndexNumber { get; set; }
        public int Id { get; set; }
        public int Type { get; set; }
        public decimal Value { get; set; }
    }
}
