using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyServer
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyServer_BanksDATA
    {
        public int BankId { get; set; }
        public string BankName { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
