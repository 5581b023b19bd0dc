using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class CustomerHesabdariCodeDATA
    {
        public string Col_Code_Bed { get; set; }
        public string Moien_Code_Bed { get; set; }
        public string Tafzili_Code_Bed { get; set; }
        public string Col_Code_Bes { get; set; }
        public string Moien_Code_Bes { get; set; }
        public string Tafzili_Code_Bes { get; set; }
    }
}
