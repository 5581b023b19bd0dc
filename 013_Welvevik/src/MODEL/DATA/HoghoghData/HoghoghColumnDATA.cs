using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.HoghoghData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class HoghoghColumnDATA
    {
        public bool MashmooleBimeh { get; set; }
        public bool MashmooleMaliat { get; set; }
        public bool ShowInHoghoghFish { get; set; }
        public string TitleInHoghoghFish { get; set; }
        public bool IsActive { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public IList<HoghoghColFormulDATA> TheHoghoghColFormul { get; set; }
        public int ColumnCode { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public string TilteName { get; set; }
        public string LatinTitleName { get; set; }
        public string AliasName { get; set; }
        public int ColumnType { get; set; }
        public int HoghoghColumnId { get; set; }
    }
}
