using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class PaziraeeUnitNerkhDATA
    {
        public IList<PaziraeeUnitNerkhItemDATA> ThePaziraeeUnitNerkhItem { get; set; }
        public int PaziraeeUnitNerkhId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public DateTime NerkhDate { get; set; }
        public int PaziraeeUnitId { get; set; }
        public PaziraeeUnitDATA ThePaziraeeUnit { get; set; }
    }
}
