/*
 * Holds one manual voucher line: a long detail id, account codes and ids, a line comment, the Bed
 * and Bes decimal amounts, and a cost centre id, labelled with DataAnnotations Display for the UI.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class ManualSanadItemGrid_DapperDATA
    {
        /// <summary>
        /// This id is long, so it is 64-bit, and it reads 0 if unset.
        /// </summary>
        public long SanadDetailId { get; set; }

        [Display(Name = "کد سرفصل")]
        public string SarfaslCode { get; set; }

        [Display(Name = "نام سرفصل")]
        public int SarfaslId { get; set; }

        [Display(Name = "شرح")]
        public string CommentLine { get; set; }

        /// <summary>
        /// Bed and Bes are separate decimals. Nothing here enforces that only one of them is
        /// non-zero.
        /// </summary>
        [Display(Name = "بدهکار")]
        public decimal Bed { get; set; }

        [Display(Name = "بستانکار")]
        public decimal Bes { get; set; }

        [Display(Name = "مرکز هزینه")]
        public int ExpenseCenterId { get; set; }

        [Display(Name = "کد کل")]
        public string Col_Code { get; set; }

        [Display(Name = "کد معین")]
        public string Moien_Code { get; set; }

        [Display(Name = "کد تفضیلی")]
        public string Tafzili_Code { get; set; }


        /// <summary>
        /// This is the only member without a Display label. As a string, it reads null when not
        /// set.
        /// </summary>
        public string TypeLine { get; set; }

    }
}
