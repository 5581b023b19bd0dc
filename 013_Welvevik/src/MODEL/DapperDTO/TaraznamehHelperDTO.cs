/*
 * Pairs a decimal Mandeh with an int TypeColumn; neither has a Display caption.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class TaraznamehHelperDTO
    {

        public decimal Mandeh { get; set; }
        public int TypeColumn { get; set; }
    }

}
