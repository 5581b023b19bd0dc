using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class CheckPrintTarhSettingDATA
    {
        public int CheckPrintTarhSettingId { get; set; }
        public IList<CheckPrintTarhSettingItemsDATA> TheCheckPrintTarhSettingItems { get; set; }
        public string ReportName { get; set; }
        public bool UseFilledChar { get; set; }
        public string FilledChar { get; set; }
        public decimal FewFilledChar { get; set; }
        public int TopMargin { get; set; }
        public int RightMargin { get; set; }
        public int BottomMargin { get; set; }
        public int LeftMargin { get; set; }
        public bool PrintMoadel { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Saderkonandeh { get; set; }
        public byte[] CheckImage { get; set; }
        public int CheckWidth { get; set; }
        public int CheckHeight { get; set; }
    }
}
