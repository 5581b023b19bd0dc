using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class KartonParvandehDATA
    {
        public int UserId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int MozoId { get; set; }
        public MozoDATA TheMozo { get; set; }
        public UserDATA TheUser { get; set; }
        public int KartonParvandehId { get; set; }
        public int Radif { get; set; }
        public int KartonNumber1 { get; set; }
        public int KartonNumber2 { get; set; }
        public int PooshehNo { get; set; }
        public string Sharh { get; set; }
        public string PooshehItems { get; set; }
        public DateTime SabtDate { get; set; }
        public string SabtTime { get; set; }
        public string SabtDay { get; set; }
    }
}
