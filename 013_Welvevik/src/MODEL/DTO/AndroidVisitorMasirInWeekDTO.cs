/*
 * Links a visitor, a day and a Masir by int keys, and carries the Masir's code, names, description
 * and a Selected flag, with Display labels for views.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class AndroidVisitorMasirInWeekDTO
    {
        public int AndroidVisitorMasirInWeekId { get; set; }
        public int VisitorId { get; set; }
        /// <summary>
        /// DayIndex accepts any int and no range is checked, so 0, 7 and -1 are all stored
        /// unchanged.
        /// </summary>
        public int DayIndex { get; set; }
        public int MasirId { get; set; }

        [Display(Name = "کد مسیر")]
        public string MasirCode { get; set; }
        [Display(Name = "نام مسیر")]
        public string MasirName { get; set; }
        [Display(Name = "نام مستعار")]
        public string MasirAliasName { get; set; }
        [Display(Name = "توضیحات")]
        public string Description { get; set; }
        [Display(Name = "انتخاب")]
        public bool Selected { get; set; }
    }
}
