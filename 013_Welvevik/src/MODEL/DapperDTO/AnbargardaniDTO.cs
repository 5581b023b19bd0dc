/*
 * Holds one stock-count header with its date, user, description and approval text, plus the list
 * of its AnbarGardaniItemDTO lines.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Welvevik.MODEL.DapperDTO
{

    public class AnbargardaniDTO
    {
        [Display(Name = "شماره ثابت انبارگردانی")]
        public int AnbarGardaniId { get; set; }
        [Display(Name = "تاریخ ثبت")]
        public DateTime SabtDate { get; set; }
        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }
        [Display(Name = "توضیحات")]
        public string Description { get; set; }
        [Display(Name = "وضعیت تایید")]
        public string TaeedShodeh { get; set; }
        /// <summary>
        /// The list is never created here and starts as null, so callers must assign it or check
        /// for null before adding to it or iterating it.
        /// </summary>
        [Display(Name = "لیست اقلام انبارگردانی")]
        public List<AnbarGardaniItemDTO> TheAnbarGardaniItem { get; set; }
    }

}
