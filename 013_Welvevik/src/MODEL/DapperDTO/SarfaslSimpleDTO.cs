/*
 * Minimal Sarfasl row: an int id without a caption, plus code and name strings that have Display
 * captions.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SarfaslSimpleDTO
    {
        public int SarfaslId { get; set; }
        
        [Display(Name = "کد سرفصل")]
        public string SarfaslCode { get; set; }

        [Display(Name = "نام سرفصل")]
        public string SarfaslName { get; set; }

    }
}
