using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyServer
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyServer_SarfaslDATA
    {
        public bool CanDelete { get; set; }
        public decimal Mandeh { get; set; }
        public string Description { get; set; }
        public int ExpenseCenterId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int SarfaslId { get; set; }
        public string Col_Code { get; set; }
        public string Moien_Code { get; set; }
        public string Tafzili_Code { get; set; }
        public string SarfaslCode { get; set; }
        public string SarfaslName { get; set; }
        public int Eccense_GroupId { get; set; }
        public int GroupsId { get; set; }
    }
}
