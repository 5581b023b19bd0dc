using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class PPC_ProductMenuItemDATA
    {
        public int PPC_ProductMenuId { get; set; }
        public int ButtonNo { get; set; }
        public int Product_AnbarID { get; set; }
        public string ProductCode { get; set; }
        public string ProductMinName { get; set; }
        public bool IsActive { get; set; }
        public bool HasOtherKitchen { get; set; }
        public int PPC_ProductMenuItemId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public Product_AnbarDATA TheProduct_Anbar { get; set; }
    }
}
