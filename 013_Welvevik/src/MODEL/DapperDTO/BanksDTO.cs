/*
 * Pairs an uncaptioned BankId with a captioned BankName string.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BanksDTO
    {
        public int BankId { get; set; }
        [Display(Name = "نام بانک")]
        public string BankName { get; set; }
    }
}
