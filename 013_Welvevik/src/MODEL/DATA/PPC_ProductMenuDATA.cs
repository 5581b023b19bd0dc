using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class PPC_ProductMenuDATA
    {
        public int PPC_ProductMenuCategoryId { get; set; }
        public string TabName { get; set; }
        public int TabOrder { get; set; }
        public bool IsActive { get; set; }
        public int Shenaseh { get; set; }
        public IList<PPC_ProductMenuItemDATA> ThePPC_ProductMenuItem { get; set; }
        public int PPC_ProductMenuId { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
