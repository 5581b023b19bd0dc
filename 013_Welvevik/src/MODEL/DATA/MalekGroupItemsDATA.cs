using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MalekGroupItemsDATA
    {
        public int MalekGroupId { get; set; }
        public int MalekGroupItemsId { get; set; }
        public int MalekId { get; set; }
        public CustomerData TheMalek { get; set; }
    }
}
