using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class PPC_ProductMenuCategoryDATA
    {
        public int PPC_ProductMenuCategoryId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string CategoryName { get; set; }
        public int CategoryOrder { get; set; }
        public bool IsActive { get; set; }
    }
}
