using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class BanksDATA
    {
        public string BankName { get; set; }
        public int BankId { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
