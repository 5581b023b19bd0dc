/*
 * Describes one monitor entry and the products listed on it, as auto-implemented properties
 * without checks.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class ThirdUpMonitorDATA
    {
        public int ThirdUpMonitorId { get; set; }

        public int ThirdUpMonitorIndex { get; set; }

        public string ThirdUpMonitorName { get; set; }

        public int FewColumn { get; set; }

        public bool IsActive { get; set; }

        public bool ShowProductPicture { get; set; }

        public int ShowTypeIndex { get; set; }

        public int SlideTimeRefresh { get; set; }

        public string TopTextInMonitor { get; set; }

        public byte[] myTimeStamp { get; set; }




        /// <summary>
        /// Unlike the lazily created lists in the other classes here, this list is a plain
        /// auto-property and stays null until assigned, so callers must test for null before
        /// iterating.
        /// </summary>
        public List<ThirdUpMonitorProductsDATA> TheThirdUpMonitorProducts { get; set; }

    }
}
