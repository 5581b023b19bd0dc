/*
 * Carries only three integer ids, all defaulting to 0, with no Display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSimpleOFGroupKardexDTO
    {

        public int Product_AnbarId { get; set;}
        public int AnbarId { get; set;}
        public int ProductId { get; set;}
    }
}
