/*
 * Like SarfaslSimpleDTO plus SarfaslNameWithCode, a stored string that the class does not build
 * from code and name, so the code filling the row must set it.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SarfaslSimpleNameWithCodeDapperDTO
    {
        public int SarfaslId { get; set; }

        [Display(Name = "کد سرفصل")]
        public string SarfaslCode { get; set; }

        [Display(Name = "نام سرفصل")]
        public string SarfaslName { get; set; }

        [Display(Name = "کد و نام سرفصل")]
        public string SarfaslNameWithCode { get; set; }

    }
}
