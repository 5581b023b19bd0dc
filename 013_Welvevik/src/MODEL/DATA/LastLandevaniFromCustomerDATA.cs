using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class LastLandevaniFromCustomerDATA
    {
        public int LastLandevaniSanadId { get; set; }
        public DateTime LastLandevaniSanadDate { get; set; }
        public string LastLandevaniSanadTime { get; set; }
        public decimal LastLandevaniPrice { get; set; }
        public string LastLandevaniUserName { get; set; }
    }
}
