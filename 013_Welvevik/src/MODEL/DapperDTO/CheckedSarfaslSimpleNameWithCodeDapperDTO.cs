/*
 * Pairs a heading id and its combined code-and-name text with a Selected flag, which stays false
 * until something sets it.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CheckedSarfaslSimpleNameWithCodeDapperDTO
    {
        public int SarfaslId { get; set; }

        [Display(Name = "کد و نام سرفصل")]
        public string SarfaslNameWithCode { get; set; }

        [Display(Name = "انتخاب")]
        public bool Selected { get; set; }
    }
}
