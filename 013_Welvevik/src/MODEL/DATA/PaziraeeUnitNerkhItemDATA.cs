using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class PaziraeeUnitNerkhItemDATA
    {
        public int PaziraeeUnitNerkhId { get; set; }
        public string FoodName { get; set; }
        public string Sharh { get; set; }
        public decimal Price { get; set; }
        public int PaziraeeUnitNerkhItemId { get; set; }
    }
}
