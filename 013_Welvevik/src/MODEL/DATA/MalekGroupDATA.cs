using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MalekGroupDATA
    {
        public byte[] MyTimeStamp { get; set; }
        public int MalekGroupId { get; set; }
        public IList<MalekGroupItemsDATA> TheMalekGroupItems { get; set; }
        public string MalekGroupName { get; set; }
        public string Description { get; set; }
    }
}
