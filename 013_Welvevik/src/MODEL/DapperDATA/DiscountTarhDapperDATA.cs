/*
 * Holds a DiscountTarh record's Id, name and description, as referenced from
 * DiscountGroupDapperDATA.TheDiscountTarh.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class DiscountTarhDapperDATA
    {
        public int DiscountTarhId { get; set; }

        public string DiscountTarhName { get; set; }

        public string Description { get; set; }
    }
}
