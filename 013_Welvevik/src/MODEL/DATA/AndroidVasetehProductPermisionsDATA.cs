using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class AndroidVasetehProductPermisionsDATA
    {
        public int VasetehId { get; set; }
        public int PermisionType { get; set; }
        public int PermisionId { get; set; }
    }
}
